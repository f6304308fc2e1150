internal sealed partial class ErrorReporter2
{
    // The set table, indexed [set, token kind], and the lexer that StartOf reads.
    private bool[,] sets;
    private Lexer lexer;
}
