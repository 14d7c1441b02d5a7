/*
 * Walks a PrinterMarginsList by integer offset, for read-only access. The iterator holds only the
 * list and an offset, and valid positions run from 0 to the list's _Mysize inclusive, so _Mysize
 * marks one past the last entry. Every move first computes the new offset and throws
 * InvalidOperationException if it would leave that range, leaving the old offset in place.
 * Comparisons and distance work only between iterators over the same list object; otherwise they
 * throw ArgumentException. The explicit interface members forward to the public ones, except
 * get_ref, which always throws.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Microsoft.VisualC.StlClr.Generic;

// iterator for nonmutable vector
internal struct ContainerIterator : IRandomAccessIterator<PrinterMarginsStruct>
{
    internal PrinterMarginsList _Mycont;    // vector being iterated
    internal int _Myoffset;    // offset of element in vector

    public ContainerIterator(PrinterMarginsList _Cont, int _Offset)
    {
        _Mycont = _Cont;
        _Myoffset = _Offset;
    }

    /// <summary>
    /// equal_to, distance and less_than compare against this offset when another iterator is on the
    /// right.
    /// </summary>
    public int get_bias()
    {
        return _Myoffset;    // return current offset as bias
    }

    public object get_node()
    {
        return null;    // untracked pointer
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool valid()
    {
        // The end position (_Mysize) counts as valid even though it holds no entry; a null list
        // never does.
        return _Mycont != null && 0 <= _Myoffset && _Myoffset <= _Mycont._Mysize;
    }

    public object container()
    {
        return _Mycont;    // return pointer to current container
    }

    public void MoveNext()
    {   // preincrement
        int _Myoffs = _Myoffset + 1;
        // Example: with _Mysize 3 at offset 3, the new offset 4 fails the upper bound and throws.
        if (!(0 <= _Myoffs && _Myoffs <= _Mycont._Mysize))
            throw new InvalidOperationException();
        _Myoffset = _Myoffs;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool equal_to(IInputIterator<PrinterMarginsStruct> _Right)
    {
        // Matching needs the very same list instance, not equal contents.
        if (_Mycont != null && _Mycont == _Right.container())
            return _Myoffset == _Right.get_bias() && _Right.get_node() == null;    // offset equal, check for non-singular
        throw new ArgumentException();    // not same container
    }

    public ref PrinterMarginsStruct get_cref()
    {
        int _Myoffs = _Myoffset;
        // There is no range check here, so reading at the end offset passes _Mysize to at.
        return ref _Mycont.at(_Myoffs);
    }

    public void MovePrevious()
    {   // predecrement
        int _Myoffs = _Myoffset - 1;
        // Moving back from offset 0 gives -1, which fails the lower bound and throws.
        if (!(0 <= _Myoffs && _Myoffs <= _Mycont._Mysize))
            throw new InvalidOperationException();
        _Myoffset = _Myoffs;
    }

    public int Move(int _Offset)
    {   // increment by integer
        // Example: offset 1 plus -2 gives -1 and throws; offset 1 plus 2 with _Mysize 3 gives 3,
        // the end position, which is kept.
        int _Myoffs = _Myoffset + _Offset;
        if (!(0 <= _Myoffs && _Myoffs <= _Mycont._Mysize))
            throw new InvalidOperationException();
        _Myoffset = _Myoffs;
        return _Myoffs;
    }

    public int distance(IRandomAccessIterator<PrinterMarginsStruct> _Right)
    {
        if (_Mycont != null && _Mycont == _Right.container())
            return _Myoffset - _Right.get_bias();
        throw new ArgumentException();    // not same container
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool less_than(IRandomAccessIterator<PrinterMarginsStruct> _Right)
    {
        if (_Mycont != null && _Mycont == _Right.container())
            return _Myoffset < _Right.get_bias();
        throw new ArgumentException();    // not same container
    }

    [SpecialName]
    public static ref PrinterMarginsStruct op_PointerDereference(ref ContainerIterator _Left)
    {
        int _Myoffs = _Left._Myoffset;
        return ref _Left._Mycont.at(_Myoffs);
    }

    [SpecialName]
    public static ContainerIterator op_Addition(ref ContainerIterator _Left, int _Right)
    {
        // Moves a copy of the struct, so _Left keeps its offset; an out-of-range result throws
        // from Move.
        ContainerIterator _Tmp = _Left;
        _Tmp.Move(_Right);
        return _Tmp;
    }

    public ref PrinterMarginsStruct this[int _Pos]
    {
        get
        {
            // Works on a copy so indexing doesn't move this iterator; _Pos is relative, so offset
            // 2 with _Pos 1 reads the entry at offset 3.
            ContainerIterator _Tmp = this;
            _Tmp.Move(_Pos);
            return ref _Tmp._Mycont.at(_Tmp._Myoffset);
        }
    }

    int IBaseIterator<PrinterMarginsStruct>.get_bias()
    {
        return _Myoffset;
    }

    object IBaseIterator<PrinterMarginsStruct>.get_node()
    {
        return null;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    bool IBaseIterator<PrinterMarginsStruct>.valid()
    {
        return valid();
    }

    object IBaseIterator<PrinterMarginsStruct>.container()
    {
        return _Mycont;
    }

    void IBaseIterator<PrinterMarginsStruct>.next()
    {
        MoveNext();
    }

    [return: MarshalAs(UnmanagedType.U1)]
    bool IInputIterator<PrinterMarginsStruct>.equal_to(IInputIterator<PrinterMarginsStruct> _Right)
    {
        return equal_to(_Right);
    }

    ref PrinterMarginsStruct IInputIterator<PrinterMarginsStruct>.get_cref()
    {
        int _Myoffs = _Myoffset;
        return ref _Mycont.at(_Myoffs);
    }

    ref PrinterMarginsStruct IOutputIterator<PrinterMarginsStruct>.get_ref()
    {
        // Always throws, so entries can't be written through this iterator.
        throw new InvalidOperationException();
    }

    void IBidirectionalIterator<PrinterMarginsStruct>.prev()
    {
        MovePrevious();
    }

    int IRandomAccessIterator<PrinterMarginsStruct>.move(int _Offset)
    {
        return Move(_Offset);
    }

    int IRandomAccessIterator<PrinterMarginsStruct>.distance(IRandomAccessIterator<PrinterMarginsStruct> _Right)
    {
        return distance(_Right);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    bool IRandomAccessIterator<PrinterMarginsStruct>.less_than(IRandomAccessIterator<PrinterMarginsStruct> _Right)
    {
        return less_than(_Right);
    }
}
