/*
 * Checks that BarItemBox reads one item from the front of a bar-item string and writes it back
 * unchanged: six boxes on a shown form each take one item off a sample string until nothing is
 * left, and their joined outputs equal the input. It then checks that text a box cannot read, a
 * '>' item with no end or bare letters, makes StringIn return false and leaves the text as it was,
 * and that a box whose read failed writes A000.
 */
using System.Windows.Forms;
using GARLETOR.App;
using Xunit;

namespace GARLETOR.Tests
{
    public class BarItemBoxTests
    {
        [Fact]
        public void StringInAndStringOut_RoundTripEachItemKind()
        {
            ProgramFolder.Run(typeof(BarItemBoxTests), nameof(RoundTripInProgramFolder));
        }

        static void RoundTripInProgramFolder()
        {
            MemorySettings settings = new MemorySettings();
            settings["config"] = "SDLE02";
            Config.GARLETORSettingsBase = settings;
            // Direct text, header number, combo text, A000, one letter with digits, two letters.
            string tchar = ">Shop\v?042@101A000B521BE300";
            string rest = tchar;
            string output = string.Empty;
            using (Form form = new Form())
            {
                form.Show();
                for (int i = 0; i < 6; i++)
                {
                    BarItemBox box = new BarItemBox("Type:", "Content:", "Length:", "Deviation:", "Overflow:", "Content:", "data sources:", "Content:");
                    form.Controls.Add(box);
                    // StringIn removes the item it read from the front of rest through the ref
                    // argument, so the next box starts at the following item.
                    Assert.True(box.StringIn(ref rest));
                    output += box.StringOut();
                }
                // The sample holds exactly six items, so six reads must use up the whole string.
                Assert.Equal(string.Empty, rest);
                Assert.Equal(tchar, output);

                BarItemBox bad = new BarItemBox("Type:", "Content:", "Length:", "Deviation:", "Overflow:", "Content:", "data sources:", "Content:");
                form.Controls.Add(bad);
                string text = ">no end";
                Assert.False(bad.StringIn(ref text));
                Assert.Equal(">no end", text);
                Assert.Equal("A000", bad.StringOut());
                string letters = "ABC";
                Assert.False(bad.StringIn(ref letters));
                Assert.Equal("ABC", letters);
            }
        }
    }
}
