/*
 * Checks how l10nRepository finds sections in a language file, loads one and falls back to the
 * defaults it was given.
 */
using System.IO;
using Xunit;

namespace Ets2Plc.Tests
{
    public class LanguageTests
    {
        [Fact]
        public void SectionAskedForLoadsAndMissingKeysFallBackToDefaults()
        {
            string cfg = Path.Combine(Ui.Dir, "lang.cfg");
            // " [de] " is listed as DE; key and value are trimmed, only the first bar splits, the
            // escaped \n becomes a newline, and the comment and empty lines add no section.
            File.WriteAllLines(cfg, new[] { "# texts", "[EN]", "MF_TEXT|PLC export", "", "  [de] ", "MF_TEXT | SPS-Export", "MF_LB1|Nicht\\nexportiert|x" });
            l10nRepository l10n = new l10nRepository();
            l10n.addMyDefaults(MainForm.defaultCaptions());
            l10n.cfgFileName = cfg;
            Assert.Equal(new[] { "EN", "DE" }, l10n.getLanguages());

            l10n.loadLanguage("EN");
            Assert.Equal("PLC export", l10n.tx("MF_TEXT"));
            Assert.Equal("Not exported to the PLC", l10n.tx("MF_LB1"));

            l10n.loadLanguage("DE");
            Assert.Equal("SPS-Export", l10n.tx("MF_TEXT"));
            Assert.Equal("Nicht\nexportiert|x", l10n.tx("MF_LB1"));

            // FR has no section, so the defaults apply, and a key without a default comes back
            // unchanged.
            l10n.loadLanguage("FR");
            Assert.Equal("ETS to PLC Export", l10n.tx("MF_TEXT"));
            Assert.Equal("NO_SUCH_KEY", l10n.tx("NO_SUCH_KEY"));
        }
    }
}
