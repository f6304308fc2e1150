/*
 * Tests the error sink. ErrorReporter2 gets numbered errors through Start and turns them into
 * tag-format messages. A bare ErrorReporter writes each report with its format string and newline,
 * counting every one.
 */
using System;
using Xunit;

public class ErrorReportingTests
{
    [Fact]
    public void SyntaxErrorByNumberReachesItsMessage()
    {
        var reporter = new ErrorReporter2();
        // ReporterBase replaced Start with its error method, so the tag format is expected here,
        // not the comment one.
        reporter.Errors.Start(3, 7, 5);

        Assert.Equal(1, reporter.Errors.count);
        Assert.Equal(string.Format(Resources.tagFormatString, 3, 7, Resources.ErrorMessage5) + Resources.tagNewline, reporter.Errors.Report);

        // 250 has no message of its own, so the text is expected to be the no-message text
        // followed by the number.
        reporter.Errors.Start(3, 7, 250);
        Assert.EndsWith(string.Format(Resources.tagFormatString, 3, 7, Resources.errorNoPjFile + "250") + Resources.tagNewline, reporter.Errors.Report);
    }

    [Fact]
    public void SinkFormatsEachReportOnItsOwnLine()
    {
        var sink = new ErrorReporter();
        sink.Error(1, 2, "bad token");
        sink.End(4, 5, 6);

        Assert.Equal(2, sink.count);
        Assert.Equal(
            string.Format(Resources.tagFormatString, 1, 2, "bad token") + Resources.tagNewline +
            string.Format(Resources.commentFormatString, 4, 5, 6) + Resources.commentNewline,
            sink.Report);
    }
}
