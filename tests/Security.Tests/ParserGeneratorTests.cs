/*
 * Runs the parser generator inside a private temporary working directory, since it reads and
 * writes the lexer and parser directories by relative path. The constructor creates and enters the
 * folder, and Dispose restores the previous directory and deletes the folder recursively, so each
 * test starts from an empty tree. One test supplies the grammar copied from beside the test
 * binaries and checks the four generated files; the other leaves it out and checks that nothing is
 * written.
 */
using System;
using System.IO;
using System.Text.RegularExpressions;
using Xunit;

public class ParserGeneratorTests : IDisposable
{
    /// <summary>
    /// The "N" format gives 32 hex digits with no hyphens, so every test instance gets its own
    /// folder name.
    /// </summary>
    readonly string folder = Path.Combine(Path.GetTempPath(), "generate-" + Guid.NewGuid().ToString("N"));
    /// <summary>
    /// Captured before the constructor changes directory so Dispose can go back to it.
    /// </summary>
    readonly string previous = Directory.GetCurrentDirectory();

    public ParserGeneratorTests()
    {
        Directory.CreateDirectory(folder);
        Directory.SetCurrentDirectory(folder);
    }

    public void Dispose()
    {
        // The directory is restored first so the folder is no longer the process's working
        // directory when it is deleted.
        Directory.SetCurrentDirectory(previous);
        Directory.Delete(folder, true);
    }

    /// <summary>
    /// Both helpers build paths relative to the temporary working directory.
    /// </summary>
    static string Lexer(string file) { return Path.Combine(Resources.LexerDirectory, file); }

    static string Parser(string file) { return Path.Combine(Resources.ParserDirectory, file); }

    [Fact]
    public void ShippedGrammarGivesTheFourFiles()
    {
        Directory.CreateDirectory(Resources.LexerDirectory);
        Directory.CreateDirectory(Resources.ParserDirectory);
        // The source path is the grammar shipped beside the test binaries; the destination is
        // relative, so it lands in the temporary folder.
        File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, Lexer(Resources.GrammarFileName)), Lexer(Resources.GrammarFileName));

        ParserGenerator.Generate();

        string editor = File.ReadAllText(Lexer(Resources.EditorFileName));
        // Token constants are aligned with whitespace, EOF is 0 with its comment, Count is 9, and
        // the first-set arrays list token names.
        Assert.Matches(@"EOF\s+= 0; // end of input", editor);
        Assert.Matches(@"Number\s+= 2;", editor);
        Assert.Matches(@"Plus\s+= 3;", editor);
        Assert.Matches(@"If\s+= 5;", editor);
        Assert.Matches(@"End\s+= 8;", editor);
        Assert.Contains("Count = 9;", editor);
        Assert.Contains("int[] Expression = { Plus, Identifier, Number };", editor);
        Assert.Contains("int[] Statement = { If, While, Semicolon, Plus, Identifier, Number };", editor);

        string recognizer = File.ReadAllText(Lexer(Resources.RecognizerFileName));
        // The recognizer holds the keywords in upper case and matches case-insensitively.
        Assert.Matches("\"IF\",\\s+\"THEN\",\\s+\"WHILE\",\\s+\"END\"\\s+};", recognizer);
        Assert.Contains("IgnoreCase = true;", recognizer);
        Assert.Contains("Tokens.If;", recognizer);

        string service = File.ReadAllText(Parser(Resources.ServiceFileName));
        Assert.Contains("class Plus : Token", service);
        Assert.Contains("class While : Token", service);
        // End gets no token class, and the token section leaves out EOF and Semicolon.
        Assert.DoesNotContain("class End", service);

        string section = File.ReadAllText(Parser(Resources.TokenSectionFileName));
        Assert.Matches("\"Identifier\",\\s+\"Number\",\\s+\"Plus\",\\s+\"if\",", section);
        Assert.DoesNotContain("EOF", section);
        Assert.DoesNotContain("Semicolon", section);
    }

    [Fact]
    public void WithoutAGrammarGenerateFailsAndWritesNothing()
    {
        Directory.CreateDirectory(Resources.LexerDirectory);
        Directory.CreateDirectory(Resources.ParserDirectory);

        // A missing grammar throws FileNotFoundException, and afterwards no file exists anywhere
        // under the folder, not even in the two prepared directories.
        Assert.Throws<FileNotFoundException>(() => ParserGenerator.Generate());

        Assert.Empty(Directory.GetFiles(folder, "*", SearchOption.AllDirectories));
    }
}
