/// <summary>
/// The kinds of token StreamTokenizer hands out: a run of text, a quote character, a comma.
/// </summary>
public enum TokenType
{
    Value,
    Quote,
    Comma
}
