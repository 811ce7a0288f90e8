/*
 * Splits text from a TextReader into tokens one line at a time: each quote character and each
 * comma becomes its own token, and each run of other characters between them becomes a Value
 * token. Quotes do not group text, so a comma inside quotes still splits. Whitespace stays inside
 * values. Reading is lazy and starts from the reader's current position.
 */
using System;
using System.IO;
using System.Text;
using System.Collections;
using System.Collections.Generic;

public class Token
{
    public Token(TokenType type, string value)
    {
        Value = value;
        Type = type;
    }

    public string Value { get; private set; }

    public TokenType Type { get; private set; }
}

public class StreamTokenizer : IEnumerable<Token>
{
    private TextReader _reader;
    public StreamTokenizer(TextReader reader)
    {
        _reader = reader;
    }

    IEnumerator IEnumerable.GetEnumerator()
    {
        return this.GetEnumerator();
    }

    public IEnumerator<Token> GetEnumerator()
    {
        // One builder is reused for every value and is emptied by setting Length to 0.
        var tokenBuilder = new StringBuilder();

        string line;
        while((line = _reader.ReadLine()) != null)
        {
            var lineArray = line;
            for(int i = 0; i < lineArray.Length; i++)
            {
                char c = lineArray[i];
                switch(c)
                {
                    // For the line a,"b c" the output is Value a, Comma, Quote, Value "b c",
                    // Quote; any pending text is flushed before the delimiter token.
                    case '"':
                    case '\'':
                        if(tokenBuilder.Length > 0)
                        {
                            yield return new Token(TokenType.Value, tokenBuilder.ToString());
                        }
                        tokenBuilder.Length = 0;
                        yield return new Token(TokenType.Quote, c.ToString());
                        break;
                    case ',':
                        if(tokenBuilder.Length > 0)
                        {
                            yield return new Token(TokenType.Value, tokenBuilder.ToString());
                        }
                        tokenBuilder.Length = 0;
                        yield return new Token(TokenType.Comma, c.ToString());
                        break;
                    default:
                        tokenBuilder.Append(c);
                        break;
                }
            }
            // A value is flushed at the end of a line, so a value never spans two lines, and an
            // empty line yields no tokens.
            if(tokenBuilder.Length > 0)
            {
                yield return new Token(TokenType.Value, tokenBuilder.ToString());
            }
            tokenBuilder.Length = 0;
        }
    }
}
