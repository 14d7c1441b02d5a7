// template allocator functions
internal class PrinterMarginsHelper
{
    /// <summary>
    /// Returns the entry it was given, unchanged.
    /// </summary>
    public static PrinterMarginsStruct make_value(ref PrinterMarginsStruct _Val)
    {   // copy value
        return _Val;
    }

    /// <summary>
    /// Leaves the entry untouched.
    /// </summary>
    public static void unmake_value(ref PrinterMarginsStruct _Val)
    {
    }

    public PrinterMarginsHelper()
    {
    }
}
