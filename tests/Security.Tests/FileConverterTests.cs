/*
 * Tests FileConverter on real files in a fresh temporary folder for each test. They cover
 * directory conversion with subfolders mirrored, the default namespace, a handler's edit of the
 * input, targets that already exist, lines that fail to convert, and the counters and summary.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Xunit;

public class FileConverterTests : IDisposable
{
    /// <summary>
    /// The GUID makes each test instance's folder unique; Dispose deletes it with everything in it.
    /// </summary>
    readonly string folder = Path.Combine(Path.GetTempPath(), "convert-" + Guid.NewGuid().ToString("N"));

    public FileConverterTests()
    {
        Directory.CreateDirectory(folder);
    }

    public void Dispose()
    {
        Directory.Delete(folder, true);
    }

    string Write(string name, string text)
    {
        string path = Path.Combine(folder, name);
        // Creates the subfolder for names such as Sub/Three.vb.
        Directory.CreateDirectory(Path.GetDirectoryName(path));
        File.WriteAllText(path, text);
        return path;
    }

    /// <summary>
    /// Every line is one the converter handles: for example, "Imports System" becomes "using
    /// System;" and "' a class" becomes "// a class".
    /// </summary>
    const string VbSource = "Imports System\n' a class\nNamespace Demo\nPublic Class Widget\nEnd Class\nEnd Namespace\n";

    [Fact]
    public void DirectoryOfVbFilesBecomesCSharpWithSubfoldersMirrored()
    {
        Write("One.vb", VbSource);
        Write("Two.vb", VbSource);
        Write(Path.Combine("Sub", "Three.vb"), VbSource);
        var converter = new FileConverter(ConversionDirection.VBNetToCSharp);
        var statuses = new List<ConversionEventArgs.ProcessingStatus>();
        converter.AfterFileProcessed += (s, e) => statuses.Add(e.Status);

        // Each target is expected beside its source with .vb changed to .cs, including
        // Sub/Three.vb.
        converter.ConvertDirectory(folder, recurseSubDirs: true);

        Assert.True(File.Exists(Path.Combine(folder, "One.cs")));
        Assert.True(File.Exists(Path.Combine(folder, "Two.cs")));
        string converted = File.ReadAllText(Path.Combine(folder, "Sub", "Three.cs"));
        Assert.Contains("using System;", converted);
        Assert.Contains("// a class", converted);
        Assert.Contains("namespace Demo", converted);
        Assert.Contains("public class Widget", converted);
        Assert.Equal(3, converter.FileCount);
        Assert.Equal(3, converter.SuccessCount);
        // Built from the resource pieces: 3 files, 3 succeeded, 0 failed.
        Assert.Equal(Resources.SummaryPrefix + 3 + Resources.SummarySucceeded + 3 + Resources.SummaryFailed + 0 + Resources.SummarySuffix, converter.Summary);
        Assert.Equal(3, statuses.Count);
        Assert.All(statuses, status => Assert.Equal(ConversionEventArgs.ProcessingStatus.Success_Creating, status));
    }

    [Fact]
    public void CSharpFileBecomesVbInsideTheDefaultNamespaceWithTheHandlersInput()
    {
        string source = Write("Widget.cs", "using System;\n");
        var converter = new FileConverter(ConversionDirection.CSharpToVBNet) { DefaultNamespace = "Root" };
        // The file holds only the using line; the class lines come from this handler, so the
        // result shows the converter converting the handler's edited input.
        converter.BeforeFileProcessed += (s, e) => e.InputSource += "public class Widget\n{\n}\n";

        converter.ConvertFile(source, fixNamespaces: true);

        string[] lines = File.ReadAllLines(Path.Combine(folder, "Widget.vb"));
        // Traced: "using System" becomes "Imports System". "public class Widget" without a brace
        // pushes Class and a null, the "{" pops the null, and the "}" gives "End Class". Root then
        // wraps the body, after the imports.
        Assert.Equal(new[] { "Imports System", "Namespace Root", "Public Class Widget", "End Class", "End Namespace" }, lines);
    }

    [Fact]
    public void ExistingTargetsAndBadLinesAreSkippedAndCounted()
    {
        string source = Write("Form.vb", VbSource);
        string target = Write("Form.cs", "old");
        var converter = new FileConverter(ConversionDirection.VBNetToCSharp);
        ConversionEventArgs last = null;
        converter.AfterFileProcessed += (s, e) => last = e;

        // Without overwrite, an existing target is skipped and left as it was; the file counts in
        // FileCount but neither as a success nor as an error.
        converter.ConvertFile(source, target);
        Assert.Equal(ConversionEventArgs.ProcessingStatus.Skipped_Exists, last.Status);
        Assert.Equal("old", File.ReadAllText(target));
        Assert.Equal(1, converter.FileCount);
        Assert.Equal(0, converter.SuccessCount + converter.ErrorCount);

        // The third argument allows overwriting, so the status becomes Success_Overwriting.
        converter.ConvertFile(source, target, true);
        Assert.Equal(ConversionEventArgs.ProcessingStatus.Success_Overwriting, last.Status);
        Assert.Contains("namespace Demo", File.ReadAllText(target));

        string bad = Write("Bad.vb", "Imports System\nDim x As Integer\n");
        converter.ConvertFile(bad);
        Assert.Equal(ConversionEventArgs.ProcessingStatus.Skipped_Error, last.Status);
        Assert.Matches(@"\b2\b", last.ErrorText);
        Assert.Equal(1, converter.ErrorCount);
        Assert.False(File.Exists(Path.Combine(folder, "Bad.cs")));

        // All three counters return to zero.
        converter.ResetCounters();
        Assert.Equal(0, converter.FileCount + converter.SuccessCount + converter.ErrorCount);
    }
}
