using System;
using System.ComponentModel;

namespace DiskAnalyzerPro
{

    // Class for language settings
    public class cLanguageSettings
    {
        #region "Public Fields"

        /// <summary>
        /// Every field is set only through the property of the same name, with no checks, so null,
        /// empty or negative values are stored as given.
        /// </summary>
        private string _NameAbbv;
        private string _DisplayName;
        private string _IniName;
        private string _Name;
        private string _FontName;
        private int _ReduceFontSize;
        private int _CharSet;
        /// <summary>
        /// This field is typed as cClientEnum.LanguageIdentifier, not as the LanguageIdentifier
        /// enum nested at the end of this class. The two are separate types, so values of one do
        /// not convert to the other without a cast.
        /// </summary>
        private cClientEnum.LanguageIdentifier _LangIdentifier;
        /// <summary>
        /// Neither constructor sets this field or _CharSet, so they stay false and 0 unless a
        /// caller assigns them after construction.
        /// </summary>
        private bool _ChangeSize;
        /// <summary>
        /// Only the reference to the flag image is stored. The same Image instance is shared with
        /// whoever passed it in.
        /// </summary>
        private System.Drawing.Image _ImageFlag;
        private string _HTMLImageName;
        /// <summary>
        /// Nothing here ties this position to the flag image or to the HTML image name, so callers
        /// must keep them consistent.
        /// </summary>
        private int _ImagePosition;

        /// <summary>
        /// Nameabbreviated, use for UpdatePackages
        /// </summary>
        public string NameAbbv
        {
            // The getter returns null when the object came from the parameterless constructor and
            // this value was never assigned.
            get
            {
                return _NameAbbv;
            }
            set
            {
                _NameAbbv = value;
            }
        }

        /// <summary>
        /// Settings in Config
        /// </summary>
        public string DisplayName
        {
            get
            {
                return _DisplayName;
            }
            set
            {
                _DisplayName = value;
            }
        }
        /// <summary>
        /// The getter returns null unless the value was assigned, either through the full
        /// constructor or afterwards.
        /// </summary>
        public string IniName
        {
            get
            {
                return _IniName;
            }
            set
            {
                _IniName = value;
            }
        }

        /// <summary>
        /// This is kept apart from DisplayName and IniName; the full constructor takes all three as
        /// separate arguments, so they may differ.
        /// </summary>
        public string Name
        {
            get
            {
                return _Name;
            }
            set
            {
                _Name = value;
            }
        }
        /// <summary>
        /// The font name is stored as text only. Nothing here checks that such a font exists on the
        /// machine.
        /// </summary>
        public string FontName
        {
            get
            {
                return _FontName;
            }
            set
            {
                _FontName = value;
            }
        }

        /// <summary>
        /// how much pt the default font need to reduce
        /// </summary>
        public int ReduceFontSize
        {
            // The getter returns 0 when no value was assigned, which leaves the default size
            // unchanged if callers subtract it.
            get
            {
                return _ReduceFontSize;
            }
            set
            {
                _ReduceFontSize = value;
            }
        }
        /// <summary>
        /// The full constructor has no parameter for this value, so it is 0 unless a caller sets it
        /// after construction.
        /// </summary>
        public int CharSet
        {
            get
            {
                return _CharSet;
            }
            set
            {
                _CharSet = value;
            }
        }

        /// <summary>
        /// for all system to identified what language is used to meet .net language request
        /// </summary>
        public cClientEnum.LanguageIdentifier LangIdentifier
        {
            // The default is the enum's zero value. That value is not declared by the nested
            // LanguageIdentifier enum, whose members start at 1.
            get
            {
                return _LangIdentifier;
            }
            set
            {
                _LangIdentifier = value;
            }
        }

        /// <summary>
        /// the style needs to be changed base on font and size
        /// </summary>
        public bool ChangeSize
        {
            // The full constructor never sets this flag, so it is false unless a caller assigns
            // it.
            get
            {
                return _ChangeSize;
            }
            set
            {
                _ChangeSize = value;
            }
        }
        /// <summary>
        /// Setting a new image replaces the reference only. Nothing here disposes the image it held
        /// before.
        /// </summary>
        public System.Drawing.Image ImageFlag
        {
            get
            {
                return _ImageFlag;
            }
            set
            {
                _ImageFlag = value;
            }
        }
        /// <summary>
        /// This holds a name only, kept apart from ImageFlag, so the in-memory image and the HTML
        /// image can differ.
        /// </summary>
        public string HTMLImageName
        {
            get
            {
                return _HTMLImageName;
            }
            set
            {
                _HTMLImageName = value;
            }
        }
        /// <summary>
        /// The getter returns 0 when no value was assigned.
        /// </summary>
        public int ImagePosition
        {
            get
            {
                return _ImagePosition;
            }
            set
            {
                _ImagePosition = value;
            }
        }

        #endregion
        #region "Construcly"
        /// <summary>
        /// All strings and the image start as null, numbers as 0, and ChangeSize as false. Callers
        /// must fill in every member they later read.
        /// </summary>
        public cLanguageSettings()
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="oNameAbbv">The name of abbreviated.</param>
        /// <param name="oDisplayName">The display name.</param>
        /// <param name="oIniName">Name of the ini.</param>
        /// <param name="oName">The name.</param>
        /// <param name="oFontName">Name of the o font.</param>
        /// <param name="oReduceFontSize">Size of the o reduce font.</param>
        /// <param name="oLangIdentifier">The o lang identifier.</param>
        /// <param name="oImgFlag">The o img flag.</param>
        /// <param name="oHtmlImgName">Name of the o HTML img.</param>
        /// <param name="nImagePosition">The n image position.</param>
        public cLanguageSettings(string oNameAbbv, string oDisplayName, string oIniName, string oName, string oFontName, int oReduceFontSize, cClientEnum.LanguageIdentifier oLangIdentifier, System.Drawing.Image oImgFlag, string oHtmlImgName, int nImagePosition)
        {
            // Each assignment goes through its property setter, so any check later added to a
            // setter also applies here. The order of the assignments carries no meaning.
            NameAbbv = oNameAbbv;
            DisplayName = oDisplayName;
            IniName = oIniName;
            Name = oName;
            FontName = oFontName;
            // This value is stored as given. A negative value is not rejected here.
            ReduceFontSize = oReduceFontSize;
            // This takes cClientEnum.LanguageIdentifier, so a value of the nested enum needs a
            // cast before it can be passed.
            LangIdentifier = oLangIdentifier;
            // The caller's Image is stored by reference, not copied.
            ImageFlag = oImgFlag;
            HTMLImageName = oHtmlImgName;
            // After this line CharSet and ChangeSize are still at their defaults, 0 and false.
            ImagePosition = nImagePosition;
        }
        #endregion

        /// <summary>  
        /// Enum for language identifiers  
        /// </summary>
        public enum LanguageIdentifier
        {

            /// <summary>
            ///  Translates to a value of "afrikaans" in the registry.
            /// </summary>
            [Description("af")]
            Lang_Afrikaans = 1,

            /// <summary>
            ///  Translates to a value of "albanian" in the registry.
            /// </summary>
            [Description("sq")]
            Lang_Albanian = 2,

            /// <summary>
            /// Translates to a value of "arabic" in the registry.
            /// </summary>
            [Description("ar-ae")]
            Lang_Arabic__U_A_E__ = 3,

            /// <summary>
            /// Translates to a value of "arabic" in the registry.
            /// </summary>
            [Description("ar-bh")]
            Lang_Arabic__Bahrain_ = 4,

            /// <summary>
            /// Translates to a value of "arabic" in the registry.
            /// </summary>
            [Description("ar-dz")]
            Lang_Arabic__Algeria_ = 5,

            /// <summary>
            /// Translates to a value of "arabic" in the registry.
            /// </summary>
            [Description("ar-eg")]
            Lang_Arabic__Egypt_ = 6,

            /// <summary>
            /// Translates to a value of "arabic" in the registry.
            /// </summary>
            [Description("ar-iq")]
            Lang_Arabic__Iraq_ = 7,

            /// <summary>
            /// Translates to a value of "arabic" in the registry.
            /// </summary>
            [Description("ar-jo")]
            Lang_Arabic__Jordan_ = 8,

            /// <summary>
            /// Translates to a value of "arabic" in the registry.
            /// </summary>
            [Description("ar-kw")]
            Lang_Arabic__Kuwait_ = 9,

            /// <summary>
            /// Translates to a value of "arabic" in the registry.
            /// </summary>
            [Description("ar-lb")]
            Lang_Arabic__Lebanon_ = 10,

            /// <summary>
            /// Translates to a value of "arabic" in the registry.
            /// </summary>
            [Description("ar-ly")]
            Lang_Arabic__Libya_ = 11,

            /// <summary>
            /// Translates to a value of "arabic" in the registry.
            /// </summary>
            [Description("ar-ma")]
            Lang_Arabic__Morocco_ = 12,

            /// <summary>
            /// Translates to a value of "arabic" in the registry.
            /// </summary>
            [Description("ar-om")]
            Lang_Arabic__Oman_ = 13,

            /// <summary>
            /// Translates to a value of "arabic" in the registry.
            /// </summary>
            [Description("ar-qa")]
            Lang_Arabic__Qatar_ = 14,

            /// <summary>
            /// Translates to a value of "arabic" in the registry.
            /// </summary>
            [Description("ar-sa")]
            Lang_Arabic__Saudi_Arabia_ = 15,

            /// <summary>
            /// Translates to a value of "arabic" in the registry.
            /// </summary>
            [Description("ar-sy")]
            Lang_Arabic__Syria_ = 16,

            /// <summary>
            /// Translates to a value of "arabic" in the registry.
            /// </summary>
            [Description("ar-tn")]
            Lang_Arabic__Tunisia_ = 17,

            /// <summary>
            /// Translates to a value of "arabic" in the registry.
            /// </summary>
            [Description("ar-ye")]
            Lang_Arabic__Yemen_ = 18,

            /// <summary>
            /// Translates to a value of "basque" in the registry.
            /// </summary>
            [Description("eu")]
            Lang_Basque = 19,

            /// <summary>
            /// Translates to a value of "belarusian" in the registry.
            /// </summary>
            [Description("be")]
            Lang_Belarusian = 20,

            /// <summary>
            /// Translates to a value of "bulgarian" in the registry.
            /// </summary>
            [Description("bg")]
            Lang_Bulgarian = 21,

            /// <summary>
            /// Translates to a value of "catalan" in the registry.
            /// </summary>
            [Description("ca")]
            Lang_Catalan = 22,

            /// <summary>
            /// Translates to a value of "chinese" in the registry.
            /// </summary>
            [Description("zh-cn")]
            Lang_Chinese__PRC_ = 23,

            /// <summary>
            /// Translates to a value of "chinese" in the registry.
            /// </summary>
            [Description("zh-hk")]
            Lang_Chinese__Hong_Kong_SAR_ = 24,

            /// <summary>
            /// Translates to a value of "chinese" in the registry.
            /// </summary>
            [Description("zh-sg")]
            Lang_Chinese__Singapore_ = 25,

            /// <summary>
            /// Translates to a value of "chinese" in the registry.
            /// </summary>
            [Description("zh-tw")]
            Lang_Chinese__Taiwan_ = 26,

            /// <summary>
            /// Translates to a value of "croatian" in the registry.
            /// </summary>
            [Description("hr")]
            Lang_Croatian = 27,

            /// <summary>
            /// Translates to a value of "czech" in the registry.
            /// </summary>
            [Description("cs")]
            Lang_Czech = 28,

            /// <summary>
            /// Translates to a value of "danish" in the registry.
            /// </summary>
            [Description("da")]
            Lang_Danish = 29,

            /// <summary>
            /// Translates to a value of "dutch" in the registry.
            /// </summary>
            [Description("nl")]
            Lang_Dutch__Standard_ = 30,

            /// <summary>
            /// Translates to a value of "dutch" in the registry.
            /// </summary>
            [Description("nl-be")]
            Lang_Dutch__Belgium_ = 31,

            /// <summary>
            /// Translates to a value of "english" in the registry.
            /// </summary>
            [Description("en")]
            Lang_English__Caribbean_ = 32,

            /// <summary>
            /// Translates to a value of "english" in the registry.
            /// </summary>
            [Description("en")]
            Lang_English = 33,

            /// <summary>
            /// Translates to a value of "english" in the registry.
            /// </summary>
            [Description("en-au")]
            Lang_English__Australia_ = 34,

            /// <summary>
            /// Translates to a value of "english" in the registry.
            /// </summary>
            [Description("en-bz")]
            Lang_English__Belize_ = 35,

            /// <summary>
            /// Translates to a value of "english" in the registry.
            /// </summary>
            [Description("en-ca")]
            Lang_English__Canada_ = 36,

            /// <summary>
            /// Translates to a value of "english" in the registry.
            /// </summary>
            [Description("en-gb")]
            Lang_English__United_Kingdom_ = 37,

            /// <summary>
            /// Translates to a value of "english" in the registry.
            /// </summary>
            [Description("en-ie")]
            Lang_English__Ireland_ = 38,

            /// <summary>
            /// Translates to a value of "english" in the registry.
            /// </summary>
            [Description("en-jm")]
            Lang_English__Jamaica_ = 39,

            /// <summary>
            /// Translates to a value of "english" in the registry.
            /// </summary>
            [Description("en-nz")]
            Lang_English__New_Zealand_ = 40,

            /// <summary>
            /// Translates to a value of "english" in the registry.
            /// </summary>
            [Description("en-tt")]
            Lang_English__Trinidad_ = 41,

            /// <summary>
            /// Translates to a value of "english" in the registry.
            /// </summary>
            [Description("en-us")]
            Lang_English__United_States_ = 42,

            /// <summary>
            /// Translates to a value of "english" in the registry.
            /// </summary>
            [Description("en-za")]
            Lang_English__South_Africa_ = 43,

            /// <summary>
            /// Translates to a value of "estonian" in the registry.
            /// </summary>
            [Description("et")]
            Lang_Estonian = 44,

            /// <summary>
            /// Translates to a value of "faeroese" in the registry.
            /// </summary>
            [Description("fo")]
            Lang_Faeroese = 45,

            /// <summary>
            /// Translates to a value of "farsi" in the registry.
            /// </summary>
            [Description("fa")]
            Lang_Farsi = 46,

            /// <summary>
            /// Translates to a value of "finnish" in the registry.
            /// </summary>
            [Description("fi")]
            Lang_Finnish = 47,

            /// <summary>
            /// Translates to a value of "french" in the registry.
            /// </summary>
            [Description("fr")]
            Lang_French__Standard_ = 48,

            /// <summary>
            /// Translates to a value of "french" in the registry.
            /// </summary>
            [Description("fr-be")]
            Lang_French__Belgium_ = 49,

            /// <summary>
            /// Translates to a value of "french" in the registry.
            /// </summary>
            [Description("fr-ca")]
            Lang_French__Canada_ = 50,

            /// <summary>
            /// Translates to a value of "french" in the registry.
            /// </summary>
            [Description("fr-ch")]
            Lang_French__Switzerland_ = 51,

            /// <summary>
            /// Translates to a value of "french" in the registry.
            /// </summary>
            [Description("fr-lu")]
            Lang_French__Luxembourg_ = 52,

            /// <summary>
            /// Translates to a value of "gaelic" in the registry.
            /// </summary>
            [Description("gd")]
            Lang_Gaelic__Scotland_ = 53,

            /// <summary>
            /// Translates to a value of "german" in the registry.
            /// </summary>
            [Description("de")]
            Lang_German__Standard_ = 54,

            /// <summary>
            /// Translates to a value of "german" in the registry.
            /// </summary>
            [Description("de-at")]
            Lang_German__Austria_ = 55,

            /// <summary>
            /// Translates to a value of "german" in the registry.
            /// </summary>
            [Description("de-ch")]
            Lang_German__Switzerland_ = 56,

            /// <summary>
            /// Translates to a value of "german" in the registry.
            /// </summary>
            [Description("de-li")]
            Lang_German__Liechtenstein_ = 57,

            /// <summary>
            /// Translates to a value of "german" in the registry.
            /// </summary>
            [Description("de-lu")]
            Lang_German__Luxembourg_ = 58,

            /// <summary>
            /// Translates to a value of "greek" in the registry.
            /// </summary>
            [Description("el")]
            Lang_Greek = 59,

            /// <summary>
            /// Translates to a value of "hebrew" in the registry.
            /// </summary>
            [Description("he")]
            Lang_Hebrew = 60,

            /// <summary>
            /// Translates to a value of "hindi" in the registry.
            /// </summary>
            [Description("hi")]
            Lang_Hindi = 61,

            /// <summary>
            /// Translates to a value of "hungarian" in the registry.
            /// </summary>
            [Description("hu")]
            Lang_Hungarian = 62,

            /// <summary>
            /// Translates to a value of "icelandic" in the registry.
            /// </summary>
            [Description("is")]
            Lang_Icelandic = 63,

            /// <summary>
            /// Translates to a value of "indonesian" in the registry.
            /// </summary>
            [Description("id")]
            Lang_Indonesian = 64,

            /// <summary>
            /// Translates to a value of "irish" in the registry.
            /// </summary>
            [Description("ga")]
            Lang_Irish = 65,

            /// <summary>
            /// Translates to a value of "italian" in the registry.
            /// </summary>
            [Description("it")]
            Lang_Italian__Standard_ = 66,

            /// <summary>
            /// Translates to a value of "italian" in the registry.
            /// </summary>
            [Description("it-ch")]
            Lang_Italian__Switzerland_ = 67,

            /// <summary>
            /// Translates to a value of "japanese" in the registry.
            /// </summary>
            [Description("ja")]
            Lang_Japanese = 68,

            /// <summary>
            /// Translates to a value of "korean" in the registry.
            /// </summary>
            [Description("ko")]
            Lang_Korean = 69,

            /// <summary>
            /// Translates to a value of "korean" in the registry.
            /// </summary>
            [Description("ko")]
            Lang_Korean__Johab_ = 70,

            /// <summary>
            /// Translates to a value of "latvian" in the registry.
            /// </summary>
            [Description("lv")]
            Lang_Latvian = 71,

            /// <summary>
            /// Translates to a value of "lithuanian" in the registry.
            /// </summary>
            [Description("lt")]
            Lang_Lithuanian = 72,

            /// <summary>
            /// Translates to a value of "macedonian" in the registry.
            /// </summary>
            [Description("mk")]
            Lang_Macedonian__FYROM_ = 73,

            /// <summary>
            /// Translates to a value of "malaysian" in the registry.
            /// </summary>
            [Description("ms")]
            Lang_Malaysian = 74,

            /// <summary>
            /// Translates to a value of "maltese" in the registry.
            /// </summary>
            [Description("mt")]
            Lang_Maltese = 75,

            /// <summary>
            /// Translates to a value of "norwegian" in the registry.
            /// </summary>
            [Description("no")]
            Lang_Norwegian__Nynorsk_ = 76,

            /// <summary>
            /// Translates to a value of "norwegian" in the registry.
            /// </summary>
            [Description("no")]
            Lang_Norwegian__Bokmal_ = 77,

            /// <summary>
            /// Translates to a value of "polish" in the registry.
            /// </summary>
            [Description("pl")]
            Lang_Polish = 78,

            /// <summary>
            /// Translates to a value of "portuguese" in the registry.
            /// </summary>
            [Description("pt")]
            Lang_Portuguese__Portugal_ = 79,

            /// <summary>
            /// Translates to a value of "portuguese" in the registry.
            /// </summary>
            [Description("pt-br")]
            Lang_Portuguese__Brazil_ = 80,

            /// <summary>
            /// Translates to a value of "raeto_romanic" in the registry.
            /// </summary>
            [Description("rm")]
            Lang_Rhaeto_Romanic = 81,

            /// <summary>
            /// Translates to a value of "romanian" in the registry.
            /// </summary>
            [Description("ro")]
            Lang_Romanian = 82,

            /// <summary>
            /// Translates to a value of "romanian" in the registry.
            /// </summary>
            [Description("ro-mo")]
            Lang_Romanian__Republic_of_Moldova_ = 83,

            /// <summary>
            /// Translates to a value of "russian" in the registry.
            /// </summary>
            [Description("ru")]
            Lang_Russian = 84,

            /// <summary>
            /// Translates to a value of "russian" in the registry.
            /// </summary>
            [Description("ru-mo")]
            Lang_Russian__Republic_of_Moldova_ = 85,

            /// <summary>
            /// Translates to a value of "sami" in the registry.
            /// </summary>
            [Description("sz")]
            Lang_Sami__Lappish_ = 86,

            /// <summary>
            /// Translates to a value of "serbian" in the registry.
            /// </summary>
            [Description("sr")]
            Lang_Serbian__Cyrillic_ = 87,

            /// <summary>
            /// Translates to a value of "serbian" in the registry.
            /// </summary>
            [Description("sr")]
            Lang_Serbian__Latin_ = 88,

            /// <summary>
            /// Translates to a value of "slovak" in the registry.
            /// </summary>
            [Description("sk")]
            Lang_Slovak = 89,

            /// <summary>
            /// Translates to a value of "slovenian" in the registry.
            /// </summary>
            [Description("sl")]
            Lang_Slovenian = 90,

            /// <summary>
            /// Translates to a value of "sorbian" in the registry.
            /// </summary>
            [Description("sb")]
            Lang_Sorbian = 91,

            /// <summary>
            /// Translates to a value of "spanish" in the registry.
            /// </summary>
            [Description("es")]
            Lang_Spanish__Spain_ = 92,

            /// <summary>
            /// Translates to a value of "spanish" in the registry.
            /// </summary>
            [Description("es-ar")]
            Lang_Spanish__Argentina_ = 93,

            /// <summary>
            /// Translates to a value of "spanish" in the registry.
            /// </summary>
            [Description("es-bo")]
            Lang_Spanish__Bolivia_ = 94,

            /// <summary>
            /// Translates to a value of "spanish" in the registry.
            /// </summary>
            [Description("es-cl")]
            Lang_Spanish__Chile_ = 95,

            /// <summary>
            /// Translates to a value of "spanish" in the registry.
            /// </summary>
            [Description("es-co")]
            Lang_Spanish__Colombia_ = 96,

            /// <summary>
            /// Translates to a value of "spanish" in the registry.
            /// </summary>
            [Description("es-cr")]
            Lang_Spanish__Costa_Rica_ = 97,

            /// <summary>
            /// Translates to a value of "spanish" in the registry.
            /// </summary>
            [Description("es-do")]
            Lang_Spanish__Dominican_Republic_ = 98,

            /// <summary>
            /// Translates to a value of "spanish" in the registry.
            /// </summary>
            [Description("es-ec")]
            Lang_Spanish__Ecuador_ = 99,

            /// <summary>
            /// Translates to a value of "spanish" in the registry.
            /// </summary>
            [Description("es-gt")]
            Lang_Spanish__Guatemala_ = 100,

            /// <summary>
            /// Translates to a value of "spanish" in the registry.
            /// </summary>
            [Description("es-hn")]
            Lang_Spanish__Honduras_ = 101,

            /// <summary>
            /// Translates to a value of "spanish" in the registry.
            /// </summary>
            [Description("es-mx")]
            Lang_Spanish__Mexico_ = 102,

            /// <summary>
            /// Translates to a value of "spanish" in the registry.
            /// </summary>
            [Description("es-ni")]
            Lang_Spanish__Nicaragua_ = 103,

            /// <summary>
            /// Translates to a value of "spanish" in the registry.
            /// </summary>
            [Description("es-pa")]
            Lang_Spanish__Panama_ = 104,

            /// <summary>
            /// Translates to a value of "spanish" in the registry.
            /// </summary>
            [Description("es-pe")]
            Lang_Spanish__Peru_ = 105,

            /// <summary>
            /// Translates to a value of "spanish" in the registry.
            /// </summary>
            [Description("es-pr")]
            Lang_Spanish__Puerto_Rico_ = 106,

            /// <summary>
            /// Translates to a value of "spanish" in the registry.
            /// </summary>
            [Description("es-py")]
            Lang_Spanish__Paraguay_ = 107,

            /// <summary>
            /// Translates to a value of "spanish" in the registry.
            /// </summary>
            [Description("es-sv")]
            Lang_Spanish__El_Salvador_ = 108,

            /// <summary>
            /// Translates to a value of "spanish" in the registry.
            /// </summary>
            [Description("es-uy")]
            Lang_Spanish__Uruguay_ = 109,

            /// <summary>
            /// Translates to a value of "spanish" in the registry.
            /// </summary>
            [Description("es-ve")]
            Lang_Spanish__Venezuela_ = 110,

            /// <summary>
            /// Translates to a value of "sutu" in the registry.
            /// </summary>
            [Description("sx")]
            Lang_Sutu = 111,

            /// <summary>
            /// Translates to a value of "swedish" in the registry.
            /// </summary>
            [Description("sv")]
            Lang_Swedish = 112,

            /// <summary>
            /// Translates to a value of "swedish" in the registry.
            /// </summary>
            [Description("sv-fi")]
            Lang_Swedish__Finland_ = 113,

            /// <summary>
            /// Translates to a value of "thai" in the registry.
            /// </summary>
            [Description("th")]
            Lang_Thai = 114,

            /// <summary>
            /// Translates to a value of "tsonga" in the registry.
            /// </summary>
            [Description("ts")]
            Lang_Tsonga = 115,

            /// <summary>
            /// Translates to a value of "tswana" in the registry.
            /// </summary>
            [Description("tn")]
            Lang_Tswana = 116,

            /// <summary>
            /// Translates to a value of "turkish" in the registry.
            /// </summary>
            [Description("tr")]
            Lang_Turkish = 117,

            /// <summary>
            /// Translates to a value of "ukrainian" in the registry.
            /// </summary>
            [Description("uk")]
            Lang_Ukrainian = 118,

            /// <summary>
            /// Translates to a value of "urdu" in the registry.
            /// </summary>
            [Description("ur")]
            Lang_Urdu = 119,

            /// <summary>
            /// Translates to a value of "venda" in the registry.
            /// </summary>
            [Description("ve")]
            Lang_Venda = 120,

            /// <summary>
            /// Translates to a value of "vietnamese" in the registry.
            /// </summary>
            [Description("vi")]
            Lang_Vietnamese = 121,

            /// <summary>
            /// Translates to a value of "xhosa" in the registry.
            /// </summary>
            [Description("xh")]
            Lang_Xhosa = 122,

            /// <summary>
            /// Translates to a value of "yiddish" in the registry.
            /// </summary>
            [Description("ji")]
            Lang_Yiddish = 123,

            /// <summary>
            /// Translates to a value of "zulu" in the registry.
            /// </summary>
            [Description("zu")]
            Lang_Zulu = 124
        }
    }

}
