using System.Collections;
using System.Collections.Generic;
using System.Text;

public partial class TokenValidator
{
    // The expected sets by index; 55 is reached only through ᙒᝆ.
    private static readonly BitArray[] ᥥᝅ = new BitArray[130];
    private static int ᙒᝆ = 55;
    private readonly StringBuilder xos = new StringBuilder();
    private readonly List<Token> ᥣᝅ = new List<Token>();
}
