/*
 * Declares the choices a CSV reader uses for missing fields, parse errors and value trimming. The
 * trimming choices are bit flags, so the two trim scopes can be combined.
 */
namespace LumenWorks.Framework.IO.Csv
{
    public enum MissingFieldAction
    {
        ParseError,
        ReplaceByEmpty,
        ReplaceByNull,
    }

    public enum ParseErrorAction
    {
        RaiseEvent,
        AdvanceToNextLine,
        ThrowException,
    }

    /// <summary>
    /// UnquotedOnly is 1 and QuotedOnly is 2, so All is 3 and trims both kinds of field, while None
    /// is 0 and trims neither.
    /// </summary>
    [System.Flags]
    public enum ValueTrimmingOptions
    {
        None = 0,
        UnquotedOnly = 1,
        QuotedOnly = 2,
        All = UnquotedOnly | QuotedOnly,
    }
}
