/*
 * Stand-in for STL/CLR (Microsoft.VisualC.StlClr.Generic): the iterator interfaces that
 * ContainerIterator implements, with the members it implements.
 */
namespace Microsoft.VisualC.StlClr.Generic
{
    /// <summary>
    /// Declared internal, so only this assembly sees it, while the STL/CLR library declares these
    /// iterator interfaces public.
    /// </summary>
    internal interface IBaseIterator<TValue>
    {
        int get_bias();
        object get_node();
        bool valid();
        object container();
        void next();
    }

    internal interface IInputIterator<TValue> : IBaseIterator<TValue>
    {
        bool equal_to(IInputIterator<TValue> _Right);
        ref TValue get_cref();
    }

    internal interface IOutputIterator<TValue> : IBaseIterator<TValue>
    {
        ref TValue get_ref();
    }

    internal interface IForwardIterator<TValue> : IInputIterator<TValue>, IOutputIterator<TValue> { }

    internal interface IBidirectionalIterator<TValue> : IForwardIterator<TValue>
    {
        void prev();
    }

    internal interface IRandomAccessIterator<TValue> : IBidirectionalIterator<TValue>
    {
        int move(int _Offset);
        int distance(IRandomAccessIterator<TValue> _Right);
        bool less_than(IRandomAccessIterator<TValue> _Right);
    }
}
