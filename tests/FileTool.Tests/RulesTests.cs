/*
 * Tests the rules behind the form directly, without opening a window. It covers what makes an
 * export valid and what its cleaned text keeps, natural name order, number formatting that ignores
 * the culture, log-text trimming, and loading with an empty name. Each export is written to its
 * own temporary folder and loaded as an InnospectraFile.
 */
using System.Globalization;
using FileTool.Extensions;
using FileTool.Logging;
using FileTool.SpectraFiles;
using FileTool.SpectraFiles.InnoSpectra;
using Xunit;

namespace FileTool.Tests
{
    public class RulesTests
    {
        [Fact]
        public void InnospectraFile_IsInvalidWithoutAMarkerOrWithFooterBeforeData()
        {
            // Removing any one of the three markers makes the file invalid.
            foreach (string marker in new[] { InnospectraConstants.FileHeader, InnospectraConstants.DataHeader1, InnospectraConstants.DataHeader2 })
            {
                Assert.False(Load(TestFiles.Export().Replace(marker, "")).IsValidFile());
            }
            // All markers are present, but the footer comes before the data headers.
            string footerFirst = InnospectraConstants.FileHeader + "\n" + InnospectraConstants.DataFooter + "\n" +
                InnospectraConstants.DataHeader1 + "\n" + InnospectraConstants.DataHeader2 + "\n" + TestFiles.Rows + "\n";
            Assert.False(Load(footerFirst).IsValidFile());
        }

        [Fact]
        public void InnospectraFile_CleanTextKeepsDataHeaderAndRows_WithOrWithoutFooter()
        {
            Assert.Equal(TestFiles.Cleaned(), Load(TestFiles.Export()).CleanText());
            // Trimming the trailing newline also checks that the last row is kept without one.
            InnospectraFile noFooter = Load(TestFiles.Export(footer: false).TrimEnd('\n'));
            Assert.True(noFooter.IsValidFile());
            Assert.Equal(TestFiles.Cleaned(), noFooter.CleanText());
        }

        [Fact]
        public void NaturalSort_PutsEmptyNamesFirstAndComparesHugeDigitRunsAsText()
        {
            List<string> names = ["b", "a99999999999", "", "a100000000000"];

            // "a100000000000" comes before "a99999999999", the character order, so these long
            // digit runs are not ordered by value.
            Assert.Equal(["", "a100000000000", "a99999999999", "b"], names.NaturalSort());
        }

        [Fact]
        public void DictionaryFormattedString_WritesSixDecimalsWithAPointInAnyCulture()
        {
            CultureInfo culture = CultureInfo.CurrentCulture;
            // German formatting uses a comma decimal separator, so a point in the output shows the
            // current culture is ignored.
            CultureInfo.CurrentCulture = new CultureInfo("de-DE");
            try
            {
                var values = new Dictionary<string, object> { ["900.5"] = 1.5, ["name"] = "scan" };

                // Doubles get six decimals and strings stay as they are; each entry is key, comma,
                // space, value, with one newline between entries and none at the end.
                Assert.Equal("900.5, 1.500000" + Environment.NewLine + "name, scan", values.ToBribetoFormattedString());
            }
            finally
            {
                // Restores the culture, so later tests keep their formatting.
                CultureInfo.CurrentCulture = culture;
            }
        }

        [Fact]
        public void LogText_KeepsLastLinesAndEndsWithOneNewLine()
        {
            string nl = Environment.NewLine;

            // Keeps the last 2 of 3 lines, with no trailing newline added.
            Assert.Equal("2" + nl + "3", ("1" + nl + "2" + nl + "3").TruncateToNLines(2));
            Assert.Throws<ArgumentException>(() => "1".TruncateToNLines(0));
            // Empty text stays empty rather than becoming a newline.
            Assert.Equal("", "".EnsureEndsWithNewLine());
            Assert.Equal("1" + nl, ("1" + nl).EnsureEndsWithNewLine());
            Assert.Equal("1" + nl, "1".EnsureEndsWithNewLine());
        }

        [Fact]
        public void SpectraIOLoad_EmptyNameGivesInvalidFile()
        {
            ISpectraFile file = SpectraIO.Load("");

            Assert.False(file.IsValidFile());
            Assert.Equal("Invalid or unknown spectra file.", file.MetaText());
        }

        private static InnospectraFile Load(string text)
        {
            return new InnospectraFile(TestFiles.NewFolder(("scan.csv", text)), "scan.csv");
        }
    }
}
