/*
 * Serves the program's texts by number or by name. Each GetString overload tries the requested
 * language first and English second, and returns an empty string when neither has the text. A
 * table per language is read from disk on first use by GetTable and Load, and cached in m_Tables,
 * where a missing file is cached as null. SetLanguage drops all cached tables at once, so the next
 * lookup reads the files again. A number that is not among a table's numeric ids is turned into a
 * member name through EnumNames, which is built once from the named enum families, and is then
 * looked up among the named keys. m_Lock guards both caches.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Text;

namespace Batch_PC_Tool
{
    /// <summary>
    /// The program's string tables. Texts are read from plain files beside the program,
    /// Language.XX.txt (XX as the help manuals name the languages), one "id&lt;TAB&gt;text" per
    /// line; id is a number or a name (the IDS_ keys and the enum member names below).
    /// "\n", "\r", "\t" and "\\" in a text stand for those characters. Only the English
    /// table ships; a language without its own file, and an id missing from it, use the English
    /// text. An id that no table holds gives "".
    /// </summary>
    public static class Language
    {
        /// <summary>
        /// The languages, in the order of the Config list. The value is kept as an int in the
        /// settings (CurLang) and in AppConfig.Language. UNKNOWN marks "texts not loaded yet" in
        /// the forms and is never the current language.
        /// </summary>
        public enum lang
        {
            /// <summary>
            /// A language added after RUSSIAN would be turned into English by the currentLanguage
            /// setter, which accepts only ENGLISH..RUSSIAN, and it also needs its own case in
            /// FileCode.
            /// </summary>
            ENGLISH,
            FRENCH,
            GERMAN,
            SPANISH,
            CHINESE,
            ITALIAN,
            PORTUGUESE,
            RUSSIAN,
            UNKNOWN = -1
        }

        /// <summary>
        /// Numbered strings: the value is the string id.
        /// </summary>
        public enum LANG
        {
            /// <summary>
            /// GetString(Enum) passes these members by value, so LS_721 reads numeric id 721 and
            /// never a key named LS_721.
            /// </summary>
            LS_721 = 721,
            LS_728 = 728,
            LS_3685 = 3685,
            LS_4170 = 4170,
            LS_4171 = 4171,
            LS_4173 = 4173,
            LS_4174 = 4174,
            LS_4175 = 4175,
            LS_13001 = 13001
        }

        // The named families below are looked up by member name; their values lie above the
        // numbered ids so that (int)member can be passed to GetString(int) as well.
        public enum items
        {
            LAN_ID_ADVANDCED = 20000,
            LAN_ID_ALG_CORR_PARM = 20001,
            LAN_ID_ALMONSLWSTPTMROUT = 20002,
            LAN_ID_AVG_FLW_A = 20003,
            LAN_ID_AVG_FLW_LIMS = 20004,
            LAN_ID_AVG_SPILL_AA = 20005,
            LAN_ID_AVG_SPILL_LIMS = 20006,
            LAN_ID_CANCEL = 20007,
            LAN_ID_DENSITY = 20008,
            LAN_ID_DESC = 20009,
            LAN_ID_DEST_EM = 20010,
            LAN_ID_DISABLED = 20011,
            LAN_ID_DRAIN_TIME = 20012,
            LAN_ID_FAST_FEED_CUTOFF = 20013,
            LAN_ID_FEED_ALGORITHM = 20014,
            LAN_ID_FRSP = 20015,
            LAN_ID_GENERAL = 20016,
            LAN_ID_HIGH = 20017,
            LAN_ID_INCLUSTER = 20018,
            LAN_ID_INCL_AVGS = 20019,
            LAN_ID_JOG = 20020,
            LAN_ID_JOG_MODE = 20021,
            LAN_ID_JOG_OFF_TIME = 20022,
            LAN_ID_JOG_ON_TIME = 20023,
            LAN_ID_JOG_TO_TARGET = 20024,
            LAN_ID_JOG_TO_TOL = 20025,
            LAN_ID_LOW = 20026,
            LAN_ID_MAN_TIMEOUT = 20027,
            LAN_ID_MATERIAL_NUMBER = 20028,
            LAN_ID_MATERIAL_PATH = 20029,
            LAN_ID_MAX_FLW_ALARM = 20030,
            LAN_ID_MEAS_DEVICE = 20031,
            LAN_ID_MIN = 20032,
            LAN_ID_MIN_OPEN_TIME = 20033,
            LAN_ID_MUST_BE_BTW = 20034,
            LAN_ID_NAME = 20035,
            LAN_ID_NO = 20036,
            LAN_ID_NOEMPTY_DESCR = 20037,
            LAN_ID_NOEMPTY_SCALE_EM = 20038,
            LAN_ID_NONE = 20039,
            LAN_ID_OK = 20040,
            LAN_ID_OTH_PARMS = 20041,
            LAN_ID_PER_SEC = 20042,
            LAN_ID_PROCESS = 20043,
            LAN_ID_RESET_VARS = 20044,
            LAN_ID_SAVE_MATL_PATH = 20045,
            LAN_ID_SCALE_EM = 20046,
            LAN_ID_SEC = 20047,
            LAN_ID_SLW_STEP_TMR_FACTOR = 20048,
            LAN_ID_SURE = 20049,
            LAN_ID_TRANSP_HDR_PATH = 20050,
            LAN_ID_USR_INPUT_ERR = 20051,
            LAN_ID_YES = 20052
        }

        /// <summary>
        /// Each family keeps its own block of values, so EnumNames maps every value to one name; a
        /// value reused in another family would keep only the name read last.
        /// </summary>
        public enum Item
        {
            M_CONNECTER = 21000,
            M_CONTINUE = 21001,
            M_CREATE = 21002,
            M_CREATEDB = 21003,
            M_CREATEDBX = 21004,
            M_CREATETABLE = 21005,
            M_ERROR = 21006,
            M_HISTVERS = 21007,
            M_SETVERS = 21008,
            M_SQLERROR = 21009,
            M_TABDEL = 21010,
            M_TABSVERS = 21011,
            M_WARNING = 21012
        }

        public enum Strings
        {
            BATCH_WEIGH_OPERATION_HOLD = 22000,
            DELETE_EM = 22001,
            DESCRIPTION = 22002,
            EQUIP_MODULES = 22003,
            FLOW_METER = 22004,
            ID = 22005,
            SCALE = 22006,
            SURE_DELETE = 22007,
            TYPE = 22008
        }

        public enum StringID
        {
            IDS_ENTER_VALID_BRANCH_STEP = 23000,
            IDS_GOTO_ABORT_MSG = 23001,
            IDS_GOTO_PHASE = 23002,
            IDS_GOTO_STEP_NUMBER = 23003,
            IDS_PARALLEL = 23004,
            IDS_PHASE_EDIT = 23005,
            IDS_PLEASE_ENTER_A_DESCRIPTION = 23006,
            IDS_PROCESS = 23007,
            IDS_SEQUENTIAL = 23008,
            IDS_SEQ_TYPE = 23009
        }

        public enum LAG
        {
            ERROR = 24000,
            IDT_EXPORT_ERR = 24001
        }

        /// <summary>
        /// English until something assigns currentLanguage.
        /// </summary>
        private static lang m_eCurLanguage = lang.ENGLISH;

        /// <summary>
        /// The language of the texts. A value outside ENGLISH..RUSSIAN (UNKNOWN, or a bad number
        /// from the settings or AppConfig) is taken as English, so the forms' UNKNOWN marker
        /// never equals it.
        /// </summary>
        public static lang currentLanguage
        {
            get { return m_eCurLanguage; }
            set { m_eCurLanguage = (value < lang.ENGLISH || value > lang.RUSSIAN) ? lang.ENGLISH : value; }
        }

        /// <summary>
        /// Together with FileCode these give file names such as Language.EN.txt.
        /// </summary>
        private const string FilePrefix = "Language.";
        private const string FileSuffix = ".txt";

        private static readonly object m_Lock = new object();
        /// <summary>
        /// A language maps to null when its file is missing, so File.Exists is not asked again
        /// until SetLanguage runs.
        /// </summary>
        private static Dictionary<lang, Table> m_Tables = new Dictionary<lang, Table>();
        private static Dictionary<int, string> m_EnumNames;

        private class Table
        {
            public Dictionary<int, string> Ids = new Dictionary<int, string>();
            /// <summary>
            /// Ordinal comparison: names must match in case, so lan_id_ok does not find LAN_ID_OK.
            /// </summary>
            public Dictionary<string, string> Keys = new Dictionary<string, string>(StringComparer.Ordinal);
        }

        /// <summary>
        /// (Re)loads the string tables from the program folder.
        /// </summary>
        public static void SetLanguage()
        {
            lock (m_Lock)
            {
                // Only the cache is dropped and nothing is read here; each language is read again
                // on its next lookup.
                m_Tables = new Dictionary<lang, Table>();
            }
        }

        public static string GetString(int id)
        {
            return GetString(id, currentLanguage);
        }

        public static string GetString(int id, lang eLang)
        {
            // Only null means not found. A file line with an id and empty text yields "", which
            // stops the English fallback.
            string s = Lookup(eLang, id, null);
            if (s == null && eLang != lang.ENGLISH)
                s = Lookup(lang.ENGLISH, id, null);
            return s ?? "";
        }

        public static string GetString(string key)
        {
            if (key == null)
                return "";
            // The id 0 is ignored because a non-null key goes straight to the named entries, so
            // GetString("721") does not find the numeric entry 721.
            string s = Lookup(currentLanguage, 0, key);
            if (s == null && currentLanguage != lang.ENGLISH)
                s = Lookup(lang.ENGLISH, 0, key);
            return s ?? "";
        }

        /// <summary>
        /// LANG members by their value (the string id), the other families by member name.
        /// </summary>
        public static string GetString(Enum id)
        {
            if (id is LANG)
                return GetString(Convert.ToInt32(id));
            // For a value that is no defined member, ToString gives digits, which Load never
            // stores among the named keys, so the result is "".
            return GetString(id.ToString());
        }

        private static string Lookup(lang eLang, int id, string key)
        {
            // The table is taken under the lock. Its dictionaries are filled only in Load, before
            // GetTable caches the table, and they are read here outside the lock.
            Table t = GetTable(eLang);
            if (t == null)
                return null;
            string s;
            if (key == null)
            {
                // A numeric entry wins over the name. For (int)items.LAN_ID_SURE, 20049 is tried
                // among the numbers first, and only then LAN_ID_SURE among the names.
                if (t.Ids.TryGetValue(id, out s))
                    return s;
                // (int) of a named family member
                if (!EnumNames.TryGetValue(id, out key))
                    return null;
            }
            return t.Keys.TryGetValue(key, out s) ? s : null;
        }

        private static Dictionary<int, string> EnumNames
        {
            get
            {
                lock (m_Lock)
                {
                    if (m_EnumNames == null)
                    {
                        Dictionary<int, string> names = new Dictionary<int, string>();
                        // LANG is left out because its values are looked up directly as numbers.
                        foreach (Type t in new Type[] { typeof(items), typeof(Item), typeof(Strings), typeof(StringID),
                                                        typeof(LAG), typeof(LangItem), typeof(LangStr) })
                        {
                            foreach (object o in Enum.GetValues(t))
                                names[Convert.ToInt32(o)] = Enum.GetName(t, o);
                        }
                        m_EnumNames = names;
                    }
                    return m_EnumNames;
                }
            }
        }

        private static Table GetTable(lang eLang)
        {
            lock (m_Lock)
            {
                Table t;
                if (!m_Tables.TryGetValue(eLang, out t))
                {
                    // If Load throws, for example because the file cannot be read, nothing is
                    // cached and the next lookup tries again.
                    t = Load(eLang);
                    m_Tables[eLang] = t;
                }
                return t;
            }
        }

        private static string FileCode(lang eLang)
        {
            switch (eLang)
            {
                case lang.ENGLISH: return "EN";
                case lang.FRENCH: return "FR";
                case lang.GERMAN: return "DE";
                case lang.SPANISH: return "ES";
                case lang.CHINESE: return "ZH";
                case lang.ITALIAN: return "IT";
                case lang.PORTUGUESE: return "PT";
                case lang.RUSSIAN: return "RU";
            }
            // UNKNOWN and any other value have no code, so Load returns null and the English
            // fallback applies.
            return null;
        }

        private static Table Load(lang eLang)
        {
            string sCode = FileCode(eLang);
            if (sCode == null)
                return null;
            // The folder is that of the assembly holding this class, not the working directory.
            string sDir = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
            string sFile = Path.Combine(sDir, FilePrefix + sCode + FileSuffix);
            if (!File.Exists(sFile))
                return null;
            Table t = new Table();
            foreach (string sLine in File.ReadAllLines(sFile, Encoding.UTF8))
            {
                int nTab = sLine.IndexOf('\t');
                // nTab is -1 without a tab and 0 with an empty id. Both kinds of line are skipped,
                // as are lines starting with #, even when they contain a tab.
                if (nTab <= 0 || sLine.StartsWith("#"))
                    continue;
                // Only the id is trimmed; the text keeps its spaces and any further tabs after the
                // first.
                string sId = sLine.Substring(0, nTab).Trim();
                string sText = Unescape(sLine.Substring(nTab + 1));
                int nId;
                // Example: " 721 \tNew" stores Ids[721] = "New", while "LAN_ID_OK\tOK" goes to
                // Keys. A later line with the same id replaces the earlier one.
                if (int.TryParse(sId, out nId))
                    t.Ids[nId] = sText;
                else
                    t.Keys[sId] = sText;
            }
            return t;
        }

        private static string Unescape(string s)
        {
            // Texts without a backslash are returned as they are.
            if (s.IndexOf('\\') < 0)
                return s;
            StringBuilder sb = new StringBuilder(s.Length);
            for (int i = 0; i < s.Length; i++)
            {
                char c = s[i];
                // A lone backslash at the end has no following character and is kept as is.
                if (c == '\\' && i + 1 < s.Length)
                {
                    char n = s[++i];
                    switch (n)
                    {
                        // Example: the characters a, \, n, b become a, a newline, b.
                        case 'n': sb.Append('\n'); break;
                        case 'r': sb.Append('\r'); break;
                        case 't': sb.Append('\t'); break;
                        // Any other escaped character is kept without its backslash, so \\ gives \
                        // and \x gives x.
                        default: sb.Append(n); break;
                    }
                }
                else
                    sb.Append(c);
            }
            return sb.ToString();
        }
    }

    /// <summary>
    /// Though this enum and LangStr lie outside the Language class, both are read into EnumNames.
    /// Their member names are therefore keys in the tables, and GetString(Enum) reaches them by
    /// name.
    /// </summary>
    public enum LangItem
    {
        IDS_CONFIRM_OVERWRITING_RECIPE = 25000,
        IDS_ERROR_CREATING_NEW_RECIPE = 25001,
        IDS_ERROR_DELETING_RECIPE = 25002,
        IDS_ERROR_EXPORTING_TO_FILE = 25003,
        IDS_ERROR_LOADING_RECIPE = 25004,
        IDS_ERROR_SAVING_RECIPE = 25005,
        IDS_STAT_LIVE = 25006,
        IDS_STAT_PROTOTYPE = 25007,
        IDS_STAT_STANDARD = 25008,
        IDS_TITLE_ERROR = 25009
    }

    /// <summary>
    /// Values start at 26000, after LangItem, which keeps every value unique in EnumNames.
    /// </summary>
    public enum LangStr
    {
        IDS_FORMULA_1 = 26000,
        IDS_FORMULA_2 = 26001,
        IDS_LINEEDIT_3 = 26002,
        IDS_LINEEDIT_4 = 26003,
        IDS_REPORT_FILE_NAME = 26004,
        IddCaptionError = 26005,
        IddStandardCSVFileError = 26006
    }
}
