using Batch_PC_Tool;
using Xunit;

namespace Tests
{
    public class LanguageTests
    {
        [Fact]
        public void LookupsByEachKeyForm()
        {
            Language.SetLanguage();
            Assert.Equal("File", Language.GetString(3800));
            Assert.Equal("Error", Language.GetString(Language.LANG.LS_728));
            Assert.Equal("Yes", Language.GetString((int)Language.items.LAN_ID_YES));
            Assert.Equal("Scale", Language.GetString(Language.Strings.SCALE));
            Assert.Equal("Continue?", Language.GetString((int)Language.Item.M_CONTINUE));
            Assert.Equal("Add Order Failed", Language.GetString("IDS_ADD_ORDER_FAILED"));
            // Message text with an escaped quote in the table.
            Assert.Equal("I/O Format: \"x.x.x\"", Language.GetString(3954));
        }

        [Fact]
        public void OtherLanguageFallsBackToEnglish()
        {
            Language.lang eSaved = Language.currentLanguage;
            try
            {
                Language.currentLanguage = Language.lang.GERMAN;
                Assert.Equal("History", Language.GetString(4196));
                Assert.Equal("Error", Language.GetString("IDS_ERROR"));
                Assert.Equal("French", Language.GetString(200, Language.lang.FRENCH));
                // A stored -1 (or any bad number) must not make the forms' UNKNOWN marker current.
                Language.currentLanguage = (Language.lang)(-1);
                Assert.Equal(Language.lang.ENGLISH, Language.currentLanguage);
            }
            finally
            {
                Language.currentLanguage = eSaved;
            }
        }

        [Fact]
        public void UnknownIdGivesEmpty()
        {
            // Batch_Base.ProcStateText falls back to its generic label on "".
            Assert.Equal("", Language.GetString(Language.LANG.LS_13001 + 77));
            Assert.Equal("", Language.GetString(99999));
            Assert.Equal("", Language.GetString("NO_SUCH_KEY"));
        }

        [Fact]
        public void ComparedTextsMatch()
        {
            // Units as the terminal combo and EM_MeasDev.UnitsEnum compare them.
            Assert.Equal("kg", Language.GetString(49));
            Assert.Equal("lb", Language.GetString(48));
            // Recipe.Status is set from the FrmRecipe status list (4016, 1113, 4017) and must map back.
            string[] list = { Language.GetString(4016), Language.GetString(1113), Language.GetString(4017) };
            Assert.Contains(Language.GetString((int)LangItem.IDS_STAT_STANDARD), list);
            Assert.Contains(Language.GetString((int)LangItem.IDS_STAT_LIVE), list);
            Assert.Contains(Language.GetString((int)LangItem.IDS_STAT_PROTOTYPE), list);
            // The tree context menus' Print item (Form1.TreeContextMenu.cs) is not Paste (4136).
            Assert.Equal("Print", Language.GetString(848));
            // The tree labels are node keys and must be distinct.
            int[] tree = { 4342, 4025, 4026, 4024, 4196 };
            for (int i = 0; i < tree.Length; i++)
                for (int j = i + 1; j < tree.Length; j++)
                    Assert.NotEqual(Language.GetString(tree[i]), Language.GetString(tree[j]));
        }
    }
}
