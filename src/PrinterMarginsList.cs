/*
 * The list of named printer margin sets (local file or server share), in the manner of an STL/CLR
 * vector: size, at, indexer, begin, erase, and the _Mysize that ContainerIterator bounds itself by.
 */
using System.Collections.Generic;

internal struct PrinterMarginsStruct
{
    internal string Name;
    internal int LeftEdge;   // 1/2400 inch
    internal int TopEdge;    // 1/2400 inch
}

internal class PrinterMarginsList
{
    private readonly List<PrinterMarginsStruct> _Myarray = new List<PrinterMarginsStruct>();
    private PrinterMarginsStruct[] _Mycells = new PrinterMarginsStruct[0];

    internal int _Mysize
    {
        get { return _Myarray.Count; }
    }

    internal int size()
    {
        return _Myarray.Count;
    }

    internal ref PrinterMarginsStruct at(int _Pos)
    {
        if (_Mycells.Length != _Myarray.Count)
            _Mycells = _Myarray.ToArray();
        return ref _Mycells[_Pos];
    }

    internal PrinterMarginsStruct this[int _Pos]
    {
        get { return _Myarray[_Pos]; }
    }

    internal ContainerIterator begin()
    {
        return new ContainerIterator(this, 0);
    }

    internal void erase(ContainerIterator _Where)
    {
        _Myarray.RemoveAt(_Where._Myoffset);
        _Mycells = _Myarray.ToArray();
    }

    internal void push_back(PrinterMarginsStruct _Val)
    {
        _Myarray.Add(PrinterMarginsHelper.make_value(ref _Val));
        _Mycells = _Myarray.ToArray();
    }

    internal void clear()
    {
        _Myarray.Clear();
        _Mycells = _Myarray.ToArray();
    }
}

namespace cliext
{
    /// <summary>The name under which initGlobals creates the margins lists.</summary>
    internal class rw : PrinterMarginsList { }
}
