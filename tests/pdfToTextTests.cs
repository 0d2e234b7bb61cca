/*
 * xUnit checks on pdfToText: a two-page PDF must return 0 and write page one's text before page
 * two's, and a missing input must return uint.MaxValue.
 */
using System;
using System.IO;
using LowLevelPdf;
using Xunit;

public class pdfToTextTests
{
    [Fact]
    public void WritesEveryPageInOrder()
    {
        var output = Path.GetTempFileName();
        var pdf = new pdfToText { input = Path.Combine(AppContext.BaseDirectory, "two.pdf"), output = output };
        Assert.Equal(0u, pdf.ExtractPdfToText());
        // (?s) lets the dot match line breaks, so the two pages' text may sit on different lines.
        Assert.Matches("(?s)Page one.*Page two", File.ReadAllText(output));
    }

    [Fact]
    public void MissingPdfFails()
    {
        var pdf = new pdfToText { input = "missing.pdf", output = Path.GetTempFileName() };
        Assert.Equal(4294967295u, pdf.ExtractPdfToText());
    }
}
