using System.Collections;
using System.Collections.Generic;
using System.Text;

public partial class TokenValidator
{
    // The expected sets by index; 55 is reached only through indirectSetIndex.
    private static readonly BitArray[] expectedSets = new BitArray[130];
    private static int indirectSetIndex = 55;
    private readonly StringBuilder log = new StringBuilder();
    private readonly List<Token> unexpectedTokens = new List<Token>();
}
