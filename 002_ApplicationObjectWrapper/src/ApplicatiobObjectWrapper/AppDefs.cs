/*
 * Collects the program's shared definitions as static members of one class: export-format tokens
 * with their render-mode strings, settings-file names, keys and initial contents, web addresses,
 * enumerations, and numbered message triples. There are no methods, so the only work done here is
 * type initialization. C# runs static field initializers in textual order. Every field built from
 * another field therefore relies on its source being declared above it; this covers the default
 * export text, the three initial settings contents and the short public web-address aliases. The
 * settings keys match the KEY=value lines of the initial contents, which split on the '='
 * separator fields.
 */
using System;
using System.Drawing;

namespace ApplicatiobObjectWrapper
{
    /// <summary>
    /// Every field is static and none is const or readonly. An assignment anywhere in the program
    /// therefore changes the value that all other readers see from then on. The nested enums are
    /// the only types declared inside the class.
    /// </summary>
    public class AppDefs
    {
        /// <summary>
        /// The plain-scale and log-scale format values overlap. This field and
        /// SCALE_VALUE_DISPLAY_FORMAT_LOG_DEFAULT both hold "DEFAULT", and the two E NOTATION
        /// fields are equal as well. A stored format string compared against either field of a pair
        /// gives the same answer, so the string alone cannot tell which scale kind it was chosen
        /// for.
        /// </summary>
        public static string SCALE_VALUE_DISPLAY_FORMAT_DEFAULT = "DEFAULT";
        public static string SCALE_VALUE_DISPLAY_FORMAT_DEFAULT_E_NOTATION = "E NOTATION";
        public static string SCALE_VALUE_DISPLAY_FORMAT_LOG_DEFAULT = "DEFAULT";
        public static string SCALE_VALUE_DISPLAY_FORMAT_LOG_DEFAULT_E_NOTATION = "E NOTATION";
        /// <summary>
        /// This is the only display-format value with no equal among the plain-scale values, so a
        /// stored "10^X NOTATION" can only match a log-scale field.
        /// </summary>
        public static string SCALE_VALUE_DISPLAY_FORMAT_LOG_TEN_TO_POWER_OF_NOTATION = "10^X NOTATION";

        /// <summary>
        /// For both repeater markers, the parameter token and the render-mode string are the same
        /// text. DEFAULT_CREATE_EXPORT_TEXT puts this marker on a line of its own, followed by
        /// "\r\n". That shows the layout an export format takes: text before the marker, the block
        /// between the markers, then the end marker.
        /// </summary>
        public static string PARAMETER_START_REPEATER_SECTION = "START REPEATER SECTION";
        public static string PARAMETER_START_REPEATER_SECTION_RENDER_MODE = "START REPEATER SECTION";

        /// <summary>
        /// "END REPEATER SECTION" does not occur inside "START REPEATER SECTION", and the reverse
        /// is also true, so a substring search for one marker never hits the other. Message code
        /// 1088 further down is worded for an export format in which this end marker cannot be
        /// found.
        /// </summary>
        public static string PARAMETER_END_REPEATER_SECTION = "END REPEATER SECTION";
        public static string PARAMETER_END_REPEATER_SECTION_RENDER_MODE = "END REPEATER SECTION";

        /// <summary>
        /// Each coordinate and size quantity has four strings: the plain token, a CUSTOM token, and
        /// a render-mode string for each. The plain token is a substring of the custom one. For
        /// example, replacing "COORD.X" with "12" inside "CUSTOMCOORD.X{0:E}" gives
        /// "CUSTOM12{0:E}". So whenever the plain token is searched for or replaced first, it also
        /// alters the custom one.
        /// </summary>
        public static string PARAMETER_COORD_X = "COORD.X";
        public static string PARAMETER_CUSTOM_COORD_X = "CUSTOMCOORD.X";
        public static string PARAMETER_COORD_X_RENDER_MODE = "COORD.X";
        /// <summary>
        /// The {0:E} suffix is .NET composite-format syntax: argument 0 with the E (exponential)
        /// specifier, which defaults to six digits after the point. Passed through String.Format,
        /// 1234.5 comes out as 1.234500E+003 under the invariant culture. Under other cultures the
        /// decimal separator follows the current culture.
        /// </summary>
        public static string PARAMETER_CUSTOM_COORD_X_RENDER_MODE = "CUSTOMCOORD.X{0:E}";

        /// <summary>
        /// Same four-string pattern as the X coordinate. "COORD.Y" is contained in "CUSTOMCOORD.Y",
        /// and the plain X and Y tokens differ only in their last character.
        /// </summary>
        public static string PARAMETER_COORD_Y = "COORD.Y";
        public static string PARAMETER_CUSTOM_COORD_Y = "CUSTOMCOORD.Y"; 
        public static string PARAMETER_COORD_Y_RENDER_MODE = "COORD.Y"; 
        public static string PARAMETER_CUSTOM_COORD_Y_RENDER_MODE = "CUSTOMCOORD.Y{0:E}"; 
        
        /// <summary>
        /// "COORD.VALX" does not contain "COORD.X", because the character after the dot differs.
        /// The VAL tokens and the bare coordinate tokens therefore never match one another; only
        /// the CUSTOM forms overlap with their own plain forms.
        /// </summary>
        public static string PARAMETER_COORD_VALX = "COORD.VALX"; 
        public static string PARAMETER_CUSTOM_COORD_VALX = "CUSTOMCOORD.VALX"; 
        public static string PARAMETER_COORD_VALX_RENDER_MODE = "COORD.VALX"; 
        public static string PARAMETER_CUSTOM_COORD_VALX_RENDER_MODE = "CUSTOMCOORD.VALX{0:E}"; 
        
        /// <summary>
        /// Y counterpart of the VALX group; "COORD.VALY" occurs inside "CUSTOMCOORD.VALY{0:E}" in
        /// the same way.
        /// </summary>
        public static string PARAMETER_COORD_VALY = "COORD.VALY"; 
        public static string PARAMETER_CUSTOM_COORD_VALY = "CUSTOMCOORD.VALY"; 
        public static string PARAMETER_COORD_VALY_RENDER_MODE = "COORD.VALY"; 
        public static string PARAMETER_CUSTOM_COORD_VALY_RENDER_MODE = "CUSTOMCOORD.VALY{0:E}"; 

        /// <summary>
        /// The FUNC tokens use a different prefix from the COORD ones, so "FUNC.LOGX" and "COORD.X"
        /// never match each other. "FUNC.LOGVALX" does not contain "FUNC.LOGX" either, since VAL
        /// sits between LOG and X.
        /// </summary>
        public static string PARAMETER_FUNC_LOGX = "FUNC.LOGX"; 
        public static string PARAMETER_CUSTOM_FUNC_LOGX = "CUSTOMFUNC.LOGX"; 
        public static string PARAMETER_FUNC_LOGX_RENDER_MODE = "FUNC.LOGX"; 
        public static string PARAMETER_CUSTOM_FUNC_LOGX_RENDER_MODE = "CUSTOMFUNC.LOGX{0:E}"; 

        /// <summary>
        /// Y twin of FUNC.LOGX; its custom render-mode string again ends in {0:E}, like every
        /// coordinate, function and size custom render mode in this class.
        /// </summary>
        public static string PARAMETER_FUNC_LOGY = "FUNC.LOGY"; 
        public static string PARAMETER_CUSTOM_FUNC_LOGY = "CUSTOMFUNC.LOGY"; 
        public static string PARAMETER_FUNC_LOGY_RENDER_MODE = "FUNC.LOGY"; 
        public static string PARAMETER_CUSTOM_FUNC_LOGY_RENDER_MODE = "CUSTOMFUNC.LOGY{0:E}"; 

        /// <summary>
        /// Neither "FUNC.LOGVALX" nor "FUNC.LOGVALY" contains the other, but each appears inside
        /// its CUSTOMFUNC form, the same overlap described for COORD.X.
        /// </summary>
        public static string PARAMETER_FUNC_LOGVALX = "FUNC.LOGVALX"; 
        public static string PARAMETER_CUSTOM_FUNC_LOGVALX = "CUSTOMFUNC.LOGVALX"; 
        public static string PARAMETER_FUNC_LOGVALX_RENDER_MODE = "FUNC.LOGVALX"; 
        public static string PARAMETER_CUSTOM_FUNC_LOGVALX_RENDER_MODE = "CUSTOMFUNC.LOGVALX{0:E}"; 

        public static string PARAMETER_FUNC_LOGVALY = "FUNC.LOGVALY"; 
        public static string PARAMETER_CUSTOM_FUNC_LOGVALY = "CUSTOMFUNC.LOGVALY"; 
        public static string PARAMETER_FUNC_LOGVALY_RENDER_MODE = "FUNC.LOGVALY"; 
        public static string PARAMETER_CUSTOM_FUNC_LOGVALY_RENDER_MODE = "CUSTOMFUNC.LOGVALY{0:E}"; 

        /// <summary>
        /// Size tokens follow the same pattern. "SIZE.WIDTH" is not inside "SIZE.CWIDTH" or
        /// "SIZE.EWIDTH", because the character after the dot differs. The plain-inside-custom
        /// overlap still holds for each size token that has a custom form: "SIZE.CWIDTH" sits
        /// inside "CUSTOMSIZE.CWIDTH", for instance.
        /// </summary>
        public static string PARAMETER_SIZE_WIDTH = "SIZE.WIDTH"; 
        public static string PARAMETER_CUSTOM_SIZE_WIDTH = "CUSTOMSIZE.WIDTH"; 
        public static string PARAMETER_SIZE_WIDTH_RENDER_MODE = "SIZE.WIDTH"; 
        public static string PARAMETER_CUSTOM_SIZE_WIDTH_RENDER_MODE = "CUSTOMSIZE.WIDTH{0:E}"; 

        /// <summary>
        /// Height pair; "SIZE.HEIGHT" is not inside "SIZE.CHEIGHT" or "SIZE.EHEIGHT", so only
        /// "CUSTOMSIZE.HEIGHT" contains it.
        /// </summary>
        public static string PARAMETER_SIZE_HEIGHT = "SIZE.HEIGHT"; 
        public static string PARAMETER_CUSTOM_SIZE_HEIGHT = "CUSTOMSIZE.HEIGHT"; 
        public static string PARAMETER_SIZE_HEIGHT_RENDER_MODE = "SIZE.HEIGHT"; 
        public static string PARAMETER_CUSTOM_SIZE_HEIGHT_RENDER_MODE = "CUSTOMSIZE.HEIGHT{0:E}"; 

        /// <summary>
        /// The C-prefixed size tokens have their own CUSTOM forms, unlike the E-prefixed size
        /// tokens further down.
        /// </summary>
        public static string PARAMETER_SIZE_CWIDTH = "SIZE.CWIDTH"; 
        public static string PARAMETER_CUSTOM_SIZE_CWIDTH = "CUSTOMSIZE.CWIDTH"; 
        public static string PARAMETER_SIZE_CWIDTH_RENDER_MODE = "SIZE.CWIDTH"; 
        public static string PARAMETER_CUSTOM_SIZE_CWIDTH_RENDER_MODE = "CUSTOMSIZE.CWIDTH{0:E}"; 

        /// <summary>
        /// Last of the four-string groups. From here on, a quantity either has only a token and an
        /// equal render-mode string, or it belongs to the measurement-unit and scale-limit blocks.
        /// </summary>
        public static string PARAMETER_SIZE_CHEIGHT = "SIZE.CHEIGHT"; 
        public static string PARAMETER_CUSTOM_SIZE_CHEIGHT = "CUSTOMSIZE.CHEIGHT"; 
        public static string PARAMETER_SIZE_CHEIGHT_RENDER_MODE = "SIZE.CHEIGHT"; 
        public static string PARAMETER_CUSTOM_SIZE_CHEIGHT_RENDER_MODE = "CUSTOMSIZE.CHEIGHT{0:E}"; 

        /// <summary>
        /// From here to the end of the numbered groups, each quantity has only two strings, a token
        /// and a render mode, and they are equal. No CUSTOM token or {0:E} suffix exists for the
        /// E-prefixed names, which matches the enum members from ECOORDX onward having no CUSTOM
        /// partners. "COORD.EX" does not contain "COORD.X".
        /// </summary>
        public static string PARAMETER_COORD_EX = "COORD.EX"; 
        public static string PARAMETER_COORD_EX_RENDER_MODE = "COORD.EX"; 

        public static string PARAMETER_COORD_EY = "COORD.EY"; 
        public static string PARAMETER_COORD_EY_RENDER_MODE = "COORD.EY"; 

        /// <summary>
        /// "COORD.EVALX" and "COORD.VALX" differ right after the dot, so neither contains the
        /// other.
        /// </summary>
        public static string PARAMETER_COORD_EVALX = "COORD.EVALX"; 
        public static string PARAMETER_COORD_EVALX_RENDER_MODE = "COORD.EVALX"; 

        public static string PARAMETER_COORD_EVALY = "COORD.EVALY"; 
        public static string PARAMETER_COORD_EVALY_RENDER_MODE = "COORD.EVALY"; 
       
        /// <summary>
        /// In the E-prefixed log tokens, "FUNC.ELOGX" is not a substring of "FUNC.ELOGVALX", and
        /// neither contains the unprefixed "FUNC.LOGX".
        /// </summary>
        public static string PARAMETER_FUNC_ELOGX = "FUNC.ELOGX"; 
        public static string PARAMETER_FUNC_ELOGX_RENDER_MODE = "FUNC.ELOGX"; 

        public static string PARAMETER_FUNC_ELOGY = "FUNC.ELOGY"; 
        public static string PARAMETER_FUNC_ELOGY_RENDER_MODE = "FUNC.ELOGY"; 

        /// <summary>
        /// The E-prefixed log-value pair mirrors FUNC.LOGVALX and FUNC.LOGVALY, but without custom
        /// forms.
        /// </summary>
        public static string PARAMETER_FUNC_ELOGVALX = "FUNC.ELOGVALX"; 
        public static string PARAMETER_FUNC_ELOGVALX_RENDER_MODE = "FUNC.ELOGVALX"; 

        public static string PARAMETER_FUNC_ELOGVALY = "FUNC.ELOGVALY"; 
        public static string PARAMETER_FUNC_ELOGVALY_RENDER_MODE = "FUNC.ELOGVALY"; 

        /// <summary>
        /// The E-prefixed size tokens likewise have no custom forms. "SIZE.EWIDTH" and
        /// "SIZE.ECWIDTH" differ after the E, so neither contains the other.
        /// </summary>
        public static string PARAMETER_SIZE_EWIDTH = "SIZE.EWIDTH"; 
        public static string PARAMETER_SIZE_EWIDTH_RENDER_MODE = "SIZE.EWIDTH"; 

        public static string PARAMETER_SIZE_EHEIGHT = "SIZE.EHEIGHT"; 
        public static string PARAMETER_SIZE_EHEIGHT_RENDER_MODE = "SIZE.EHEIGHT"; 

        public static string PARAMETER_SIZE_ECWIDTH = "SIZE.ECWIDTH"; 
        public static string PARAMETER_SIZE_ECWIDTH_RENDER_MODE = "SIZE.ECWIDTH"; 

        public static string PARAMETER_SIZE_ECHEIGHT = "SIZE.ECHEIGHT"; 
        public static string PARAMETER_SIZE_ECHEIGHT_RENDER_MODE = "SIZE.ECHEIGHT"; 

        /// <summary>
        /// Numbered groups 2 to 5 put a digit right after the dot. "COORD.2VALX" contains neither
        /// "COORD.VALX" nor "COORD.X", so under substring search each numbered token stays distinct
        /// from the unnumbered ones. As in the E group, token and render mode are equal and no
        /// CUSTOM form exists.
        /// </summary>
        public static string PARAMETER_COORD_2VALX = "COORD.2VALX"; 
        public static string PARAMETER_COORD_2VALX_RENDER_MODE = "COORD.2VALX"; 

        public static string PARAMETER_COORD_2VALY = "COORD.2VALY"; 
        public static string PARAMETER_COORD_2VALY_RENDER_MODE = "COORD.2VALY"; 
        
        /// <summary>
        /// The enum members for these tokens are N2LOGX and so on. A C# identifier cannot begin
        /// with a digit, and the leading N keeps each one a valid name.
        /// </summary>
        public static string PARAMETER_FUNC_2LOGX = "FUNC.2LOGX"; 
        public static string PARAMETER_FUNC_2LOGX_RENDER_MODE = "FUNC.2LOGX"; 

        public static string PARAMETER_FUNC_2LOGY = "FUNC.2LOGY"; 
        public static string PARAMETER_FUNC_2LOGY_RENDER_MODE = "FUNC.2LOGY"; 

        public static string PARAMETER_FUNC_2LOGVALX = "FUNC.2LOGVALX"; 
        public static string PARAMETER_FUNC_2LOGVALX_RENDER_MODE = "FUNC.2LOGVALX"; 

        public static string PARAMETER_FUNC_2LOGVALY = "FUNC.2LOGVALY"; 
        public static string PARAMETER_FUNC_2LOGVALY_RENDER_MODE = "FUNC.2LOGVALY";

        /// <summary>
        /// Group 3 repeats group 2 with the digit changed. Each numbered group has the same six
        /// tokens: VALX, VALY, LOGX, LOGY, LOGVALX and LOGVALY.
        /// </summary>
        public static string PARAMETER_COORD_3VALX = "COORD.3VALX"; 
        public static string PARAMETER_COORD_3VALX_RENDER_MODE = "COORD.3VALX"; 

        public static string PARAMETER_COORD_3VALY = "COORD.3VALY"; 
        public static string PARAMETER_COORD_3VALY_RENDER_MODE = "COORD.3VALY"; 
        
        public static string PARAMETER_FUNC_3LOGX = "FUNC.3LOGX"; 
        public static string PARAMETER_FUNC_3LOGX_RENDER_MODE = "FUNC.3LOGX"; 

        public static string PARAMETER_FUNC_3LOGY = "FUNC.3LOGY"; 
        public static string PARAMETER_FUNC_3LOGY_RENDER_MODE = "FUNC.3LOGY"; 

        public static string PARAMETER_FUNC_3LOGVALX = "FUNC.3LOGVALX"; 
        public static string PARAMETER_FUNC_3LOGVALX_RENDER_MODE = "FUNC.3LOGVALX"; 

        public static string PARAMETER_FUNC_3LOGVALY = "FUNC.3LOGVALY"; 
        public static string PARAMETER_FUNC_3LOGVALY_RENDER_MODE = "FUNC.3LOGVALY"; 
        
        /// <summary>
        /// Group 4. "COORD.4VALX" and "COORD.3VALX" differ only in the digit, so a search for one
        /// never matches the other.
        /// </summary>
        public static string PARAMETER_COORD_4VALX = "COORD.4VALX"; 
        public static string PARAMETER_COORD_4VALX_RENDER_MODE = "COORD.4VALX"; 

        public static string PARAMETER_COORD_4VALY = "COORD.4VALY"; 
        public static string PARAMETER_COORD_4VALY_RENDER_MODE = "COORD.4VALY"; 
        
        public static string PARAMETER_FUNC_4LOGX = "FUNC.4LOGX"; 
        public static string PARAMETER_FUNC_4LOGX_RENDER_MODE = "FUNC.4LOGX"; 

        public static string PARAMETER_FUNC_4LOGY = "FUNC.4LOGY"; 
        public static string PARAMETER_FUNC_4LOGY_RENDER_MODE = "FUNC.4LOGY"; 

        public static string PARAMETER_FUNC_4LOGVALX = "FUNC.4LOGVALX"; 
        public static string PARAMETER_FUNC_4LOGVALX_RENDER_MODE = "FUNC.4LOGVALX"; 

        public static string PARAMETER_FUNC_4LOGVALY = "FUNC.4LOGVALY"; 
        public static string PARAMETER_FUNC_4LOGVALY_RENDER_MODE = "FUNC.4LOGVALY"; 

        /// <summary>
        /// Group 5 is the last numbered group here, and the enum likewise stops at N5LOGVALY.
        /// </summary>
        public static string PARAMETER_COORD_5VALX = "COORD.5VALX"; 
        public static string PARAMETER_COORD_5VALX_RENDER_MODE = "COORD.5VALX"; 

        public static string PARAMETER_COORD_5VALY = "COORD.5VALY"; 
        public static string PARAMETER_COORD_5VALY_RENDER_MODE = "COORD.5VALY"; 
        
        public static string PARAMETER_FUNC_5LOGX = "FUNC.5LOGX"; 
        public static string PARAMETER_FUNC_5LOGX_RENDER_MODE = "FUNC.5LOGX"; 

        public static string PARAMETER_FUNC_5LOGY = "FUNC.5LOGY"; 
        public static string PARAMETER_FUNC_5LOGY_RENDER_MODE = "FUNC.5LOGY"; 

        public static string PARAMETER_FUNC_5LOGVALX = "FUNC.5LOGVALX"; 
        public static string PARAMETER_FUNC_5LOGVALX_RENDER_MODE = "FUNC.5LOGVALX"; 

        public static string PARAMETER_FUNC_5LOGVALY = "FUNC.5LOGVALY"; 
        public static string PARAMETER_FUNC_5LOGVALY_RENDER_MODE = "FUNC.5LOGVALY"; 

        /// <summary>
        /// Measurement-unit tokens for the X axis: short name, long name, pixel count and length in
        /// units. Only the pixel count and the length have CUSTOM tokens with a {0:E} render-mode
        /// suffix. The two name tokens have no custom form.
        /// </summary>
        public static string PARAMETER_MEASUREMENT_UNIT_SCALE_SHORT_NAME_X = "MEASUREUNIT.SHORTNAMEX";
        public static string PARAMETER_MEASUREMENT_UNIT_SCALE_SHORT_NAME_X_RENDER_MODE = "MEASUREUNIT.SHORTNAMEX";

        public static string PARAMETER_MEASUREMENT_UNIT_SCALE_LONG_NAME_X = "MEASUREUNIT.LONGNAMEX";
        public static string PARAMETER_MEASUREMENT_UNIT_SCALE_LONG_NAME_X_RENDER_MODE = "MEASUREUNIT.LONGNAMEX";

        public static string PARAMETER_MEASUREMENT_UNIT_SCALE_PIXELS_X = "MEASUREUNIT.PIXELSX";
        public static string PARAMETER_MEASUREMENT_UNIT_SCALE_PIXELS_X_RENDER_MODE = "MEASUREUNIT.PIXELSX";

        public static string PARAMETER_MEASUREMENT_UNIT_LENGTH_IN_UNITS_X = "MEASUREUNIT.LENGTHINUNITSX";
        public static string PARAMETER_MEASUREMENT_UNIT_LENGTH_IN_UNITS_X_RENDER_MODE = "MEASUREUNIT.LENGTHINUNITSX";

        /// <summary>
        /// "MEASUREUNIT.PIXELSX" occurs inside "CUSTOMMEASUREUNIT.PIXELSX", the same
        /// plain-inside-custom overlap as the coordinate tokens.
        /// </summary>
        public static string PARAMETER_CUSTOM_MEASUREMENT_UNIT_SCALE_PIXELS_X = "CUSTOMMEASUREUNIT.PIXELSX";
        public static string PARAMETER_CUSTOM_MEASUREMENT_UNIT_SCALE_PIXELS_X_RENDER_MODE = "CUSTOMMEASUREUNIT.PIXELSX{0:E}";

        public static string PARAMETER_CUSTOM_MEASUREMENT_UNIT_LENGTH_IN_UNITS_X = "CUSTOMMEASUREUNIT.LENGTHINUNITSX";
        public static string PARAMETER_CUSTOM_MEASUREMENT_UNIT_LENGTH_IN_UNITS_X_RENDER_MODE = "CUSTOMMEASUREUNIT.LENGTHINUNITSX{0:E}";

        /// <summary>
        /// Y-axis mirror of the X measurement-unit block, with the same four tokens and the same
        /// two custom forms.
        /// </summary>
        public static string PARAMETER_MEASUREMENT_UNIT_SCALE_SHORT_NAME_Y = "MEASUREUNIT.SHORTNAMEY";
        public static string PARAMETER_MEASUREMENT_UNIT_SCALE_SHORT_NAME_Y_RENDER_MODE = "MEASUREUNIT.SHORTNAMEY";

        public static string PARAMETER_MEASUREMENT_UNIT_SCALE_LONG_NAME_Y = "MEASUREUNIT.LONGNAMEY";
        public static string PARAMETER_MEASUREMENT_UNIT_SCALE_LONG_NAME_Y_RENDER_MODE = "MEASUREUNIT.LONGNAMEY";

        public static string PARAMETER_MEASUREMENT_UNIT_SCALE_PIXELS_Y = "MEASUREUNIT.PIXELSY";
        public static string PARAMETER_MEASUREMENT_UNIT_SCALE_PIXELS_Y_RENDER_MODE = "MEASUREUNIT.PIXELSY";

        public static string PARAMETER_MEASUREMENT_UNIT_LENGTH_IN_UNITS_Y = "MEASUREUNIT.LENGTHINUNITSY";
        public static string PARAMETER_MEASUREMENT_UNIT_LENGTH_IN_UNITS_Y_RENDER_MODE = "MEASUREUNIT.LENGTHINUNITSY";

        /// <summary>
        /// The custom Y pixel and length tokens end the measurement-unit block;
        /// "MEASUREUNIT.LENGTHINUNITSY" sits inside "CUSTOMMEASUREUNIT.LENGTHINUNITSY".
        /// </summary>
        public static string PARAMETER_CUSTOM_MEASUREMENT_UNIT_SCALE_PIXELS_Y = "CUSTOMMEASUREUNIT.PIXELSY";
        public static string PARAMETER_CUSTOM_MEASUREMENT_UNIT_SCALE_PIXELS_Y_RENDER_MODE = "CUSTOMMEASUREUNIT.PIXELSY{0:E}";

        public static string PARAMETER_CUSTOM_MEASUREMENT_UNIT_LENGTH_IN_UNITS_Y = "CUSTOMMEASUREUNIT.LENGTHINUNITSY";
        public static string PARAMETER_CUSTOM_MEASUREMENT_UNIT_LENGTH_IN_UNITS_Y_RENDER_MODE = "CUSTOMMEASUREUNIT.LENGTHINUNITSY{0:E}";

        /// <summary>
        /// The scale-limit tokens are spelled differently from the rest. "MINVALUEX" has no dot,
        /// and its custom form puts the dot after CUSTOM ("CUSTOM.MINVALUEX"), whereas the other
        /// custom tokens join CUSTOM straight onto the prefix. "MINVALUEX" still sits inside
        /// "CUSTOM.MINVALUEX".
        /// </summary>
        public static string PARAMETER_SCALE_MIN_VALUE_X = "MINVALUEX"; 
        public static string PARAMETER_SCALE_MIN_VALUE_X_RENDER_MODE = "MINVALUEX";

        public static string PARAMETER_SCALE_CUSTOM_MIN_VALUE_X = "CUSTOM.MINVALUEX"; 
        public static string PARAMETER_SCALE_CUSTOM_MIN_VALUE_X_RENDER_MODE = "CUSTOM.MINVALUEX{0:E}"; 



        /// <summary>
        /// "MAXVALUEX" and "MINVALUEX" differ in their second and third letters, so neither
        /// contains the other.
        /// </summary>
        public static string PARAMETER_SCALE_MAX_VALUE_X = "MAXVALUEX"; 
        public static string PARAMETER_SCALE_MAX_VALUE_X_RENDER_MODE = "MAXVALUEX";

        public static string PARAMETER_SCALE_CUSTOM_MAX_VALUE_X = "CUSTOM.MAXVALUEX"; 
        public static string PARAMETER_SCALE_CUSTOM_MAX_VALUE_X_RENDER_MODE = "CUSTOM.MAXVALUEX{0:E}"; 

        /// <summary>
        /// The Y-axis limits follow the X spelling; "MINVALUEX" and "MINVALUEY" differ only in the
        /// last character.
        /// </summary>
        public static string PARAMETER_SCALE_MIN_VALUE_Y = "MINVALUEY"; 
        public static string PARAMETER_SCALE_MIN_VALUE_Y_RENDER_MODE = "MINVALUEY";

        public static string PARAMETER_SCALE_CUSTOM_MIN_VALUE_Y = "CUSTOM.MINVALUEY"; 
        public static string PARAMETER_SCALE_CUSTOM_MIN_VALUE_Y_RENDER_MODE = "CUSTOM.MINVALUEY{0:E}"; 

        public static string PARAMETER_SCALE_MAX_VALUE_Y = "MAXVALUEY"; 
        public static string PARAMETER_SCALE_MAX_VALUE_Y_RENDER_MODE = "MAXVALUEY";

        public static string PARAMETER_SCALE_CUSTOM_MAX_VALUE_Y = "CUSTOM.MAXVALUEY"; 
        public static string PARAMETER_SCALE_CUSTOM_MAX_VALUE_Y_RENDER_MODE = "CUSTOM.MAXVALUEY{0:E}"; 

        /// <summary>
        /// The custom log display-format render mode below equals its token and has no {0:E}
        /// suffix, unlike the other CUSTOM render modes. "DISPLAYFORMAT.FORLOGSCALE" lies inside
        /// "CUSTOMDISPLAYFORMAT.FORLOGSCALE".
        /// </summary>
        public static string PARAMETER_DISPLAY_FORMAT_FOR_LOG_SCALE = "DISPLAYFORMAT.FORLOGSCALE";
        public static string PARAMETER_DISPLAY_FORMAT_FOR_LOG_SCALE_RENDER_MODE = "DISPLAYFORMAT.FORLOGSCALE";

        public static string PARAMETER_CUSTOM_DISPLAY_FORMAT_FOR_LOG_SCALE = "CUSTOMDISPLAYFORMAT.FORLOGSCALE";
        public static string PARAMETER_CUSTOM_DISPLAY_FORMAT_FOR_LOG_SCALE_RENDER_MODE = "CUSTOMDISPLAYFORMAT.FORLOGSCALE";

        /// <summary>
        /// No CUSTOM form exists for the simple-scale display format; only the log-scale format has
        /// one.
        /// </summary>
        public static string PARAMETER_DISPLAY_FORMAT_FOR_SIMPLE_SCALE = "DISPLAYFORMAT.FORSIMPLESCALE";
        public static string PARAMETER_DISPLAY_FORMAT_FOR_SIMPLE_SCALE_RENDER_MODE = "DISPLAYFORMAT.FORSIMPLESCALE";

        /// <summary>
        /// Default content for a new export format. Its shape is an opening paragraph, a blank
        /// line, the start marker line, the paragraph between the markers, the end marker line, a
        /// blank line and a closing paragraph. Breaks are written as "\r\n" literals rather than
        /// NEWLINE, so they are CRLF on every platform. The two marker fields are declared above
        /// and already hold their values when this runs. If they were declared below, they would
        /// still be null here, concatenation would treat them as empty, and the markers would
        /// vanish from the text.
        /// </summary>
        public static string DEFAULT_CREATE_EXPORT_TEXT = "This text is outside of the repeater section and you can put in " +
			"here parameters like: SIZE.WIDTH, CUSTOMSIZE.WIDTH{0:E}, SIZE.HEIGHT, CUSTOMSIZE.HEIGHT{0:E}, SIZE.CWIDTH, " +
			"CUSTOMSIZE.CWIDTH{0:E}, SIZE.CHEIGHT, CUSTOMSIZE.CHEIGHT{0:E}, etc. (see left side section with all parameters). " + 
			"Please notice that the left side section contains all available parameters. Also please notice that not " +
			"parameters have coresponding 'CUSTOM' parameters." + "\r\n" + "\r\n" +
			AppDefs.PARAMETER_START_REPEATER_SECTION + "\r\n" +
			"This text is inside the repeater section and you can put in here parameters just like the ones above:" +
            "COORD.X, CUSTOMCOORD.X{0:E}, COORD.Y, CUSTOMCOORD.Y{0:E}, COORD.VALX, " +
            "CUSTOMCOORD.VALX{0:E}, COORD.VALY, CUSTOMCOORD.VALY{0:E}, FUNC.LOGX, CUSTOMFUNC.LOGX{0:E}, FUNC.LOGY, " +
            "CUSTOMFUNC.LOGY{0:E}, FUNC.LOGVALX, CUSTOMFUNC.LOGVALX{0:E}, FUNC.LOGVALY, CUSTOMFUNC.LOGVALY{0:E}, " +
            "SIZE.WIDTH, CUSTOMSIZE.WIDTH{0:E}, SIZE.HEIGHT, CUSTOMSIZE.HEIGHT{0:E}, SIZE.CWIDTH, " +
            "CUSTOMSIZE.CWIDTH{0:E}, SIZE.CHEIGHT, CUSTOMSIZE.CHEIGHT{0:E} etc. " + 
            "(see left side section with all parameters). " +
			"Any content found inside the repeater section will be repeated for every clicked point in the collection. " +
			"For example if you are exporting a \u007Fcollection of 16 clicked points then the content in this repeater section " +
			"will be duplicated 16 times. To do this simply add the point parameters inside a repeater section like this one: " +
			"COORD.X, CUSTOMCOORD.X{0:E}, COORD.Y, CUSTOMCOORD.Y{0:E} etc or any other supported parameter. You can have as " +
			"many repeater sections as you want but a repeater section inside another repeater section is not yet supported." + "\r\n" +
			AppDefs.PARAMETER_END_REPEATER_SECTION + "\r\n" + "\r\n" +
			"This text is outside of the repeater section and you can put in " +
			"here parameters like: SIZE.WIDTH, CUSTOMSIZE.WIDTH{0:E}, SIZE.HEIGHT, CUSTOMSIZE.HEIGHT{0:E}, SIZE.CWIDTH, " +
			"CUSTOMSIZE.CWIDTH{0:E}, SIZE.CHEIGHT, CUSTOMSIZE.CHEIGHT{0:E}, etc. (see left side section with all parameters).";

        /// <summary>
        /// Environment.NewLine is "\r\n" on Windows and "\n" on Unix-like systems. The three
        /// FILES_CONTENT_INITIAL strings below read this field during their own initialization, so
        /// it must stay above them. If it were declared later, it would still be null at that
        /// point, and "CHECK_FOR_NEW_VERSION=False" + null + "APPLICATION_START_UP_MODE=NORMAL"
        /// would collapse into the single line
        /// CHECK_FOR_NEW_VERSION=FalseAPPLICATION_START_UP_MODE=NORMAL.
        /// </summary>
        public static string NEWLINE = System.Environment.NewLine;

        /// <summary>
        /// Each web address is a private field paired with a short public alias initialised from it
        /// on the next line. The alias receives the same string reference at type initialization,
        /// and assigning either field later leaves the other unchanged. Several of these address
        /// fields hold identical values.
        /// </summary>
        private static string APPLICATION_HOME_PAGE = "http://www.xypoint-vendor.example/indexXyPointSystem.php";
        public static string A_H_P = APPLICATION_HOME_PAGE;

        private static string APPLICATION_ONLINE_HELP_PAGE = "http://www.xypoint-vendor.example/helpXyPointSystem.php";
        public static string A_O_H_P = APPLICATION_ONLINE_HELP_PAGE;

        private static string APPLICATION_CONTACT_WEB_PAGE = "http://www.xypoint-vendor.example/genContactUs.php";
        public static string A_C_W_P = APPLICATION_CONTACT_WEB_PAGE;

        private static string APPLICATION_DOWNLOAD_WEB_PAGE = "http://www.xypoint-vendor.example/indexXyPointSystem.php";
        public static string A_D_W_P = APPLICATION_DOWNLOAD_WEB_PAGE;

        private static string APPLICATION_AFTER_INSTALL_WEB_PAGE = "http://www.xypoint-vendor.example/indexXyPointSystem.php";
        public static string A_AI_W_P = APPLICATION_AFTER_INSTALL_WEB_PAGE;

        private static string APPLICATION_REGISTER_WEB_PAGE = "https://secure.shareit.com/shareit/checkout.html?PRODUCT[YOUR_PRODUCT_ID]=1";
        public static string A_R_W_P = APPLICATION_REGISTER_WEB_PAGE;

		private static string APPLICATION_PAYPAL_REGISTER_WEB_PAGE = "http://www.xypoint-vendor.example/indexXyPointSystem.php";
		public static string A_PAYPAL_R_W_P = APPLICATION_PAYPAL_REGISTER_WEB_PAGE;

        private static string APPLICATION_FORUM_WEB_PAGE = "http://www.xypoint-vendor.example/indexXyPointSystem.php";
        public static string A_F_W_P = APPLICATION_FORUM_WEB_PAGE;

        /// <summary>
        /// Unlike its neighbours, this address field is public, so it can be read under its own
        /// name and through the alias on the next line. Reassigning one of the two does not update
        /// the other.
        /// </summary>
        public static string APPLICATION_VERSION_CHECK_PAGE = "http://www.xypoint-vendor.example/";
        public static string A_V_C_P = APPLICATION_VERSION_CHECK_PAGE;

        private static string APPLICATION_MOVIES_PAGE = "http://www.xypoint-vendor.example/moviesXyPointSystem.php";
        public static string A_M_P = APPLICATION_MOVIES_PAGE;

        /// <summary>
        /// The three settings files share '=' as their key/value separator, but through separate
        /// fields, so each can be changed on its own. A line such as "TOOLTIPS_ACTIVATED=true"
        /// divides at this character into the key TOOLTIPS_ACTIVATED and the value true.
        /// </summary>
        public static char FILES_LAYOUT_SETTINGS_FILE_SEPARATOR = '=';
        public static char FILES_XY_SYSTEM_SETTINGS_FILE_SEPARATOR = '=';
        public static char FILES_APPLICATION_SETTINGS_FILE_SEPARATOR = '=';

        /// <summary>
        /// These are bare file names with no directory part, so where they are read or written
        /// depends on the path the caller combines them with.
        /// </summary>
        public static string SOURCEAPPLICATION_HELP_FILE = "main.html";
        public static string FILES_APPLICATION_SETTINGS_FILE = "applicationSettings.file";

        public static string FILES_LAYOUT_SETTINGS_FILE = "layoutSettings.file";
        public static string FILES_LAYOUT_XYSYSTEM_FILE = "xySystemSettings.file";

        /// <summary>
        /// Two KEY=value lines joined by NEWLINE, with no newline after the last one. The keys
        /// equal APPLICATION_SETTINGS_CHECK_FOR_NEW_VERSION and APPLICATION_SETTINGS_START_UP_MODE
        /// below. "False" is capitalised here, while the layout content writes "true"; bool.Parse
        /// ignores case, so both forms parse if read that way.
        /// </summary>
        public static string FILES_CONTENT_INITIAL_APPLICATION_SETTINGS =
            "CHECK_FOR_NEW_VERSION=False" + NEWLINE +
            "APPLICATION_START_UP_MODE=NORMAL";

        /// <summary>
        /// These key strings must stay equal to the keys written in
        /// FILES_CONTENT_INITIAL_APPLICATION_SETTINGS. Renaming one without the other means a line
        /// written from that content no longer matches its key.
        /// </summary>
        public static string APPLICATION_SETTINGS_CHECK_FOR_NEW_VERSION = "CHECK_FOR_NEW_VERSION";
        public static string APPLICATION_SETTINGS_START_UP_MODE = "APPLICATION_START_UP_MODE";

        /// <summary>
        /// Two lines, BIG_ICONS_OR_SMALL_ICONS and TOOLTIPS_ACTIVATED, both set to true; their keys
        /// equal the LAYOUT_SETTINGS_ fields further down.
        /// </summary>
        public static string FILES_CONTENT_INITIAL_LAYOUT_SETTINGS =
            "BIG_ICONS_OR_SMALL_ICONS=true" + NEWLINE +
            "TOOLTIPS_ACTIVATED=true"; 

        /// <summary>
        /// Default XY-system settings as KEY=value lines. On both axes the simple scale runs from 0
        /// to 1000 with split 10. The plain and exponent log limits are 1 and 4, the actual log
        /// limits are 1 and 10000, and the measurement-unit lower limit and pixel step are 0 and
        /// 70. Both axes start with the same tag and the names Initial and INT, and both SCALE_IS
        /// lines say SIMPLE. Every key here has a matching XY_SYSTEM_VALUES_ field.
        /// </summary>
        public static string FILES_CONTENT_INITIAL_XYSYSTEM_SETTINGS =
            "SIMPLE_SCALE_LOWER_LIMIT_X=0" + NEWLINE +
            "SIMPLE_SCALE_UPPER_LIMIT_X=1000" + NEWLINE +
            "SIMPLE_SCALE_SPLIT_X=10" + NEWLINE +
            "SIMPLE_SCALE_LOWER_LIMIT_Y=0" + NEWLINE +
            "SIMPLE_SCALE_UPPER_LIMIT_Y=1000" + NEWLINE +
            "SIMPLE_SCALE_SPLIT_Y=10" + NEWLINE +
            "LOG_SCALE_MIN_VALUE_X=1" + NEWLINE +
            "LOG_SCALE_MAX_VALUE_X=4" + NEWLINE +
            "LOG_SCALE_EXPONENT_MIN_VALUE_X=1" + NEWLINE +
            "LOG_SCALE_EXPONENT_MAX_VALUE_X=4" + NEWLINE +
            "LOG_SCALE_MIN_VALUE_Y=1" + NEWLINE +
            "LOG_SCALE_MAX_VALUE_Y=4" + NEWLINE +
            "LOG_SCALE_EXPONENT_MIN_VALUE_Y=1" + NEWLINE +
            "LOG_SCALE_EXPONENT_MAX_VALUE_Y=4" + NEWLINE +
            "MEASUREMENT_UNIT_LOWER_LIMIT_X=0" + NEWLINE +
            "MEASUREMENT_UNIT_PIXEL_STEP_X=70" + NEWLINE +
            "MEASUREMENT_UNIT_LOWER_LIMIT_Y=0" + NEWLINE +
            "MEASUREMENT_UNIT_PIXEL_STEP_Y=70" + NEWLINE +
            "MEASUREMENT_UNIT_TAG_X=13699daf-65b3-415a-bff2-3aef805b42ae" + NEWLINE +
            "MEASUREMENT_UNIT_TAG_Y=13699daf-65b3-415a-bff2-3aef805b42ae" + NEWLINE +
            "SCALE_LONG_NAME_X=Initial" + NEWLINE +
            "SCALE_SHORT_NAME_X=INT" + NEWLINE +
            "SCALE_LONG_NAME_Y=Initial" + NEWLINE +
            "SCALE_SHORT_NAME_Y=INT" + NEWLINE +
            "SCALE_IS_X=SIMPLE" + NEWLINE +
            "SCALE_IS_Y=SIMPLE" + NEWLINE +
            "LOWER_VALUE_FOR_LOG_TO_PLOT_X=0" + NEWLINE +
            "HIGHER_VALUE_FOR_LOG_TO_PLOT_X=0" + NEWLINE +
            "LOWER_VALUE_FOR_LOG_TO_PLOT_Y=0" + NEWLINE +
            "HIGHER_VALUE_FOR_LOG_TO_PLOT_Y=0" + NEWLINE +
            "LOG_SCALE_ACTUAL_MIN_VALUE_X=1" + NEWLINE +
            "LOG_SCALE_ACTUAL_MAX_VALUE_X=10000" + NEWLINE +
            "LOG_SCALE_ACTUAL_MIN_VALUE_Y=1" + NEWLINE +
            "LOG_SCALE_ACTUAL_MAX_VALUE_Y=10000";

        /// <summary>
        /// Keys of the layout settings; they match the two lines of
        /// FILES_CONTENT_INITIAL_LAYOUT_SETTINGS exactly.
        /// </summary>
        public static string LAYOUT_SETTINGS_BIG_ICONS_OR_SMALL_ICONS = "BIG_ICONS_OR_SMALL_ICONS";
        public static string LAYOUT_SETTINGS_TOOLTIPS_ACTIVATED = "TOOLTIPS_ACTIVATED"; 

        /// <summary>
        /// The field names say LOWER_VALUE and UPPER_VALUE, but the key strings are
        /// SIMPLE_SCALE_LOWER_LIMIT_X and SIMPLE_SCALE_UPPER_LIMIT_X. That matches the spelling in
        /// the initial content and in the Y-axis fields, and it is the string, not the field name,
        /// that matches a file line.
        /// </summary>
        public static string XY_SYSTEM_VALUES_SIMPLE_SCALE_LOWER_VALUE_X = "SIMPLE_SCALE_LOWER_LIMIT_X";
        public static string XY_SYSTEM_VALUES_SIMPLE_SCALE_UPPER_VALUE_X = "SIMPLE_SCALE_UPPER_LIMIT_X";
        public static string XY_SYSTEM_VALUES_SIMPLE_SCALE_SPLIT_X = "SIMPLE_SCALE_SPLIT_X";

        public static string XY_SYSTEM_VALUES_SIMPLE_SCALE_LOWER_LIMIT_Y = "SIMPLE_SCALE_LOWER_LIMIT_Y";
        public static string XY_SYSTEM_VALUES_SIMPLE_SCALE_UPPER_LIMIT_Y = "SIMPLE_SCALE_UPPER_LIMIT_Y";
        public static string XY_SYSTEM_VALUES_SIMPLE_SCALE_SPLIT_Y = "SIMPLE_SCALE_SPLIT_Y";

        /// <summary>
        /// The plain and EXPONENT log-limit keys are separate lines, so each axis stores four
        /// log-limit numbers, plus the two ACTUAL values further down.
        /// </summary>
        public static string XY_SYSTEM_VALUES_LOG_SCALE_MIN_VALUE_X = "LOG_SCALE_MIN_VALUE_X";
        public static string XY_SYSTEM_VALUES_LOG_SCALE_MAX_VALUE_X = "LOG_SCALE_MAX_VALUE_X";

        public static string XY_SYSTEM_VALUES_LOG_SCALE_MIN_VALUE_Y = "LOG_SCALE_MIN_VALUE_Y";
        public static string XY_SYSTEM_VALUES_LOG_SCALE_MAX_VALUE_Y = "LOG_SCALE_MAX_VALUE_Y";

        public static string XY_SYSTEM_VALUES_LOG_SCALE_EXPONENT_MIN_VALUE_X = "LOG_SCALE_EXPONENT_MIN_VALUE_X";
        public static string XY_SYSTEM_VALUES_LOG_SCALE_EXPONENT_MAX_VALUE_X = "LOG_SCALE_EXPONENT_MAX_VALUE_X";

        public static string XY_SYSTEM_VALUES_LOG_SCALE_EXPONENT_MIN_VALUE_Y = "LOG_SCALE_EXPONENT_MIN_VALUE_Y";
        public static string XY_SYSTEM_VALUES_LOG_SCALE_EXPONENT_MAX_VALUE_Y = "LOG_SCALE_EXPONENT_MAX_VALUE_Y";

        public static string XY_SYSTEM_VALUES_MEASUREMENT_UNIT_LOWER_LIMIT_X = "MEASUREMENT_UNIT_LOWER_LIMIT_X";
        public static string XY_SYSTEM_VALUES_MEASUREMENT_UNIT_PIXEL_STEP_X = "MEASUREMENT_UNIT_PIXEL_STEP_X";

        public static string XY_SYSTEM_VALUES_MEASUREMENT_UNIT_LOWER_LIMIT_Y = "MEASUREMENT_UNIT_LOWER_LIMIT_Y";
        public static string XY_SYSTEM_VALUES_MEASUREMENT_UNIT_PIXEL_STEP_Y = "MEASUREMENT_UNIT_PIXEL_STEP_Y";

        /// <summary>
        /// Tag keys. In the initial content both axes hold the same tag value; the message for code
        /// 1076 describes a tag as a unique identifier of a unit.
        /// </summary>
        public static string XY_SYSTEM_VALUES_MEASUREMENT_UNIT_TAG_X = "MEASUREMENT_UNIT_TAG_X";
        public static string XY_SYSTEM_VALUES_MEASUREMENT_UNIT_TAG_Y = "MEASUREMENT_UNIT_TAG_Y";

        /// <summary>
        /// Long and short scale names per axis. The initial content gives Initial and INT to both
        /// axes, so a fresh file shows the same names on X and Y.
        /// </summary>
        public static string XY_SYSTEM_VALUES_SCALE_LONG_NAME_X = "SCALE_LONG_NAME_X";
        public static string XY_SYSTEM_VALUES_SCALE_SHORT_NAME_X = "SCALE_SHORT_NAME_X";

        public static string XY_SYSTEM_VALUES_SCALE_LONG_NAME_Y = "SCALE_LONG_NAME_Y";
        public static string XY_SYSTEM_VALUES_SCALE_SHORT_NAME_Y = "SCALE_SHORT_NAME_Y";

        public static string XY_SYSTEM_VALUES_SCALE_IS_X = "SCALE_IS_X";
        public static string XY_SYSTEM_VALUES_SCALE_IS_Y = "SCALE_IS_Y";

        /// <summary>
        /// The lower and higher log-to-plot keys are all 0 in the initial content, for both axes.
        /// </summary>
        public static string XY_SYSTEM_VALUES_LOWER_VALUE_FOR_LOG_TO_PLOT_X = "LOWER_VALUE_FOR_LOG_TO_PLOT_X";
        public static string XY_SYSTEM_VALUES_HIGHER_VALUE_FOR_LOG_TO_PLOT_X = "HIGHER_VALUE_FOR_LOG_TO_PLOT_X";

        public static string XY_SYSTEM_VALUES_LOWER_VALUE_FOR_LOG_TO_PLOT_Y = "LOWER_VALUE_FOR_LOG_TO_PLOT_Y";
        public static string XY_SYSTEM_VALUES_HIGHER_VALUE_FOR_LOG_TO_PLOT_Y = "HIGHER_VALUE_FOR_LOG_TO_PLOT_Y";

        /// <summary>
        /// The ACTUAL log limits start at 1 and 10000 in the initial content. They are separate
        /// lines from the plain LOG_SCALE_MIN and MAX keys, whose defaults are 1 and 4.
        /// </summary>
        public static string XY_SYSTEM_VALUES_LOG_SCALE_ACTUAL_MIN_VALUE_X = "LOG_SCALE_ACTUAL_MIN_VALUE_X";
        public static string XY_SYSTEM_VALUES_LOG_SCALE_ACTUAL_MAX_VALUE_X = "LOG_SCALE_ACTUAL_MAX_VALUE_X";

        public static string XY_SYSTEM_VALUES_LOG_SCALE_ACTUAL_MIN_VALUE_Y = "LOG_SCALE_ACTUAL_MIN_VALUE_Y";
        public static string XY_SYSTEM_VALUES_LOG_SCALE_ACTUAL_MAX_VALUE_Y = "LOG_SCALE_ACTUAL_MAX_VALUE_Y";

        /// <summary>
        /// None of the keys from here to the end of the key list appears in
        /// FILES_CONTENT_INITIAL_XYSYSTEM_SETTINGS, so a file created from that content has no line
        /// for any of them.
        /// </summary>
        public static string XY_SYSTEM_VALUES_MINIMUM_PIXEL_LENGTH_FOR_SHOWING_SCALE_VALUES = "MINIMUM_PIXEL_LENGTH_FOR_SHOWING_SCALE_VALUES";
        public static string XY_SYSTEM_VALUES_SHOW_SCALE_VALUES_EVERY_OTHER_N = "SHOW_SCALE_VALUES_EVERY_OTHER_N";

        public static string XY_SYSTEM_VALUES_DRAGGABLE_CONTROL_DISTANCE_FROM_POINT = "DRAGGABLE_CONTROL_DISTANCE_FROM_POINT";

        public static string XY_SYSTEM_VALUES_LINK_POINTS_X_AXIS = "LINK_POINTS_X_AXIS";
        public static string XY_SYSTEM_VALUES_LINK_POINTS_Y_AXIS = "LINK_POINTS_Y_AXIS";
        public static string XY_SYSTEM_VALUES_LINK_POINTS_PREVIOUS_TO_NEXT = "LINK_POINTS_PREVIOUS_TO_NEXT";

        public static string XY_SYSTEM_VALUES_SCALE_VALUE_DECIMAL_PLACES = "SCALE_VALUE_DECIMAL_PLACES";
        public static string XY_SYSTEM_VALUES_SCALE_VALUE_DISPLAY_FORMAT = "SCALE_VALUE_DISPLAY_FORMAT";
        public static string XY_SYSTEM_VALUES_SCALE_VALUE_LOG_DISPLAY_FORMAT = "SCALE_VALUE_LOG_DISPLAY_FORMAT";

        /// <summary>
        /// Members take implicit values 0 to 3 in declaration order. NONE is 0 and is also the
        /// value of any uninitialised field of this type, and reordering the members changes the
        /// number behind each name.
        /// </summary>
        public enum SCALE {
            NONE,
            SIMPLE_VALUE,
            LOG_SCALE_10,
            MEASUREMENT_UNIT
        }

        /// <summary>
        /// AXIS has no NONE member: X_AXIS is 0 and is therefore the value of default(AXIS) and of
        /// any unassigned AXIS field.
        /// </summary>
        public enum AXIS {
            X_AXIS,
            Y_AXIS
        }

        /// <summary>
        /// Members are numbered implicitly in declaration order, starting with NONE at 0. Inserting
        /// a member in the middle shifts every later value, which changes the meaning of any stored
        /// or compared number. The blank lines and grouping mean nothing to the compiler. Broadly,
        /// the members follow the order of the PARAMETER_ constants above.
        /// </summary>
        public enum INITIALIZE_PARAMETER_FOR_DRAGGABLE_CONTAINER_TO {
            NONE,
            START_REPEATER_SECTION,
			/// <summary>
			/// The start and end repeater markers come right after NONE, matching the first two
			/// PARAMETER_ constants.
			/// </summary>
			END_REPEATER_SECTION,
       			
			/// <summary>
			/// Plain and CUSTOM members are paired from here up to CUSTOMCHEIGHT, mirroring the
			/// four-string groups of constants.
			/// </summary>
			COORDX,
			CUSTOMCOORDX,

			COORDY,
			CUSTOMCOORDY,

			VALX,
			CUSTOMVALX,

			VALY,
			CUSTOMVALY,

			LOGX,
			CUSTOMLOGX,

			LOGY,
			CUSTOMLOGY,

			LOGVALX,
			CUSTOMLOGVALX,

			LOGVALY,
			CUSTOMLOGVALY,

			WIDTH,
			CUSTOMWIDTH,

			HEIGHT,
			CUSTOMHEIGHT,

			CWIDTH,
			CUSTOMCWIDTH,

			CHEIGHT,
			CUSTOMCHEIGHT,

			/// <summary>
			/// The E-prefixed members stand alone with no CUSTOM partner, as their constants do.
			/// Their names put the E before the whole word (ECOORDX), while the tokens put it after
			/// the dot ("COORD.EX").
			/// </summary>
			ECOORDX,

			ECOORDY,

			EVALX,

			EVALY,

			ELOGX,

			ELOGY,

			ELOGVALX,

			ELOGVALY,

			EWIDTH,

			EHEIGHT,

			ECWIDTH,

			ECHEIGHT,


			/// <summary>
			/// The numbered members begin with N and repeat the same six-member pattern for each
			/// number from 2 to 5.
			/// </summary>
			N2VALX,

			N2VALY,

			N2LOGX,

			N2LOGY,

			N2LOGVALX,

			N2LOGVALY,

			N3VALX,

			N3VALY,

			N3LOGX,

			N3LOGY,

			N3LOGVALX,

			N3LOGVALY,

			N4VALX,

			N4VALY,

			N4LOGX,

			N4LOGY,

			N4LOGVALX,

			N4LOGVALY,

			N5VALX,

			N5VALY,

			N5LOGX,

			N5LOGY,

			N5LOGVALX,

			N5LOGVALY,

            /// <summary>
            /// The measurement-unit members list short name, long name, pixels, length and the two
            /// custom forms per axis, X first, in the same order as the matching constants.
            /// </summary>
            MEASUREMENT_UNIT_SCALE_UNIT_SHORT_NAME_X,

            MEASUREMENT_UNIT_SCALE_UNIT_LONG_NAME_X,

            MEASUREMENT_UNIT_SCALE_UNIT_PIXELS_X,

            MEASUREMENT_UNIT_SCALE_UNIT_LENGTH_IN_UNITS_X,

            MEASUREMENT_UNIT_SCALE_CUSTOM_UNIT_PIXELS_X,

            MEASUREMENT_UNIT_SCALE_CUSTOM_UNIT_LENGTH_IN_UNITS_X,

            MEASUREMENT_UNIT_SCALE_UNIT_SHORT_NAME_Y,

            MEASUREMENT_UNIT_SCALE_UNIT_LONG_NAME_Y,

            MEASUREMENT_UNIT_SCALE_UNIT_PIXELS_Y,

            MEASUREMENT_UNIT_SCALE_UNIT_LENGTH_IN_UNITS_Y,

            MEASUREMENT_UNIT_SCALE_CUSTOM_UNIT_PIXELS_Y,

            MEASUREMENT_UNIT_SCALE_CUSTOM_UNIT_LENGTH_IN_UNITS_Y,

			

			/// <summary>
			/// Here the order differs from the constants: the enum lists MIN then MAX before the
			/// CUSTOM pair, while the constants alternate a plain entry with its custom one.
			/// </summary>
			MIN_VALUE_X,
			MAX_VALUE_X,

			CUSTOM_MIN_VALUE_X,
			CUSTOM_MAX_VALUE_X,

			MIN_VALUE_Y,
			MAX_VALUE_Y,

			CUSTOM_MIN_VALUE_Y,
			CUSTOM_MAX_VALUE_Y,

			/// <summary>
			/// Two display-format members end the enum; there is no member for the custom log
			/// display-format token.
			/// </summary>
			DISPLAYFORMAT_FORLOGSCALE,

			/// <summary>
			/// This is the last member, so a member appended after it shifts no existing value,
			/// unlike an insertion earlier in the list.
			/// </summary>
			DISPLAYFORMAT_FORSIMPLESCALE
        }

        /// <summary>
        /// Three ways to open an exported file; NOTEPAD is 0 and therefore the default.
        /// </summary>
        public enum OPEN_EXPORT_FILE_FORMAT_USING {
            NOTEPAD,
            WORDPAD,
            FOLDER
        }

        /// <summary>
        /// NONE is 0 and comes first, so a fresh field of this type holds NONE. The other members
        /// name export, edit, remove and close actions.
        /// </summary>
        public enum ACTION_SPECIFIER {
            NONE,
            EXPORT_POINT,
            EDIT_POINTS,
            REMOVE_POINTS,
            CLOSE_WINDOW
        }

        /// <summary>
        /// NONE is 0 and the default. The other two members tell apart the two call sites named in
        /// them: the controller button and the mouse-up path.
        /// </summary>
        public enum POINTS_CONTROLLER_START_CALL_LOCATION {
            NONE,
            CONTROLLER_BUTTON_ON_XYSYSTEMFORM,
            MOUSEUP_METHOD_CONTROLLER_NEEDS_TO_BE_SEEN
        }

        /// <summary>
        /// Eight compass directions follow NONE, the four single directions before the four
        /// diagonals, and then SELECT_POINTS, which is 9. As elsewhere, the default is NONE.
        /// </summary>
        public enum POINT_MOVEMENT_MODE {
            NONE,
            NORTH,
            WEST,
            SOUTH,
            EAST,
            NORTH_WEST,
            NORTH_EAST,
            SOUTH_EAST,
            SOUTH_WEST,
            SELECT_POINTS
        }

        /// <summary>
        /// Messages come in triples that share a prefix: an int code, a _DETAILS string and a _TEXT
        /// string. Every code in this class is distinct, though declaration order does not follow
        /// numeric order. The ERROR_ prefix also covers confirmation prompts whose details ask the
        /// user to press Yes or No, such as 1015, 1031 and 1059.
        /// </summary>
        public static int ERROR_GUI_MOUSE_RELATED_FUNCTIONALITIES_ARE_NOT_AVAILABLE = 1002;
        public static string ERROR_GUI_MOUSE_RELATED_FUNCTIONALITIES_ARE_NOT_AVAILABLE_DETAILS = "Mouse related functionalities are not available in the application because the mouse hook could not be installed!";
        public static string ERROR_GUI_MOUSE_RELATED_FUNCTIONALITIES_ARE_NOT_AVAILABLE_TEXT = "Mouse related functionalities are not available in the application!";

        /// <summary>
        /// The key combination named in this details text exists only as text; no field here holds
        /// that combination.
        /// </summary>
        public static int ERROR_GUI_KEY_ACTIONS_IS_DISABLED = 1006;
        public static string ERROR_GUI_KEY_ACTIONS_IS_DISABLED_DETAILS = "Key actions are disabled. The default key combination for enabling key actions is : CTRL+SHIFT+ALT+I";
        public static string ERROR_GUI_KEY_ACTIONS_IS_DISABLED_TEXT = "Key actions are disabled.";

        public static int ERROR_GUI_COULD_NOT_SAVE_KEY_COBINATIONS = 1007;
        public static string ERROR_GUI_COULD_NOT_SAVE_KEY_COBINATIONS_DETAILS = "There was a problem trying to save the key combinations and settings!";
        public static string ERROR_GUI_COULD_NOT_SAVE_KEY_COBINATIONS_TEXT = "Could not save the key combinations (and settings)!";

        /// <summary>
        /// Together with 1009, these texts state the save rules for key combinations: every
        /// combination needs a key, and no two combinations may share one.
        /// </summary>
        public static int ERROR_GUI_ALL_KEY_COMBINATIONS_MUST_HAVE_A_KEY_ASSIGNED = 1008;
        public static string ERROR_GUI_ALL_KEY_COMBINATIONS_MUST_HAVE_A_KEY_ASSIGNED_DETAILS = "There is at least one key combination which has no key assigned. All key combinations must have a key assigned!";
        public static string ERROR_GUI_ALL_KEY_COMBINATIONS_MUST_HAVE_A_KEY_ASSIGNED_TEXT = "All key combinations must have a key assigned!";

        public static int ERROR_GUI_THERE_MUST_NOT_BE_DUPLICATE_KEY_COMBINATIONS = 1009;
        public static string ERROR_GUI_THERE_MUST_NOT_BE_DUPLICATE_KEY_COMBINATIONS_DETAILS = "There are at least two key combinations having the same key! Please change the key combinations so that there are no duplicates!";
        public static string ERROR_GUI_THERE_MUST_NOT_BE_DUPLICATE_KEY_COMBINATIONS_TEXT = "There are duplicate key combinations!";

        /// <summary>
        /// Unlike most details strings, this one ends in a colon, so on its own it reads as an
        /// unfinished sentence. Code 1084 has the same form.
        /// </summary>
        public static int ERROR_GUI_NOT_ALL_SETTINGS_HAVE_BEEN_SAVED_CHECK_DETAILS = 1010;
        public static string ERROR_GUI_NOT_ALL_SETTINGS_HAVE_BEEN_SAVED_CHECK_DETAILS_DETAILS = "The following settings have been saved:";
        public static string ERROR_GUI_NOT_ALL_SETTINGS_HAVE_BEEN_SAVED_CHECK_DETAILS_TEXT = "Not all settings have been saved! Please check the details!";

        public static int ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_VIEW_THE_MOVIES_FOR_THE_APPLICATION = 1015;
        public static string ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_VIEW_THE_MOVIES_FOR_THE_APPLICATION_DETAILS = "Press 'Yes' to open the page with the movies. Press 'No' otherwise!";
        public static string ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_VIEW_THE_MOVIES_FOR_THE_APPLICATION_TEXT = "Are you sure you want to view the movies for the application?";

        public static int ERROR_GUI_COULD_NOT_RETRIEVE_KEY_SETTINGS_FROM_FILE_LINE = 1019;
        public static string ERROR_GUI_COULD_NOT_RETRIEVE_KEY_SETTINGS_FROM_FILE_LINE_DETAILS = "Could not retrieve key settings from a line in the configuration file!";
        public static string ERROR_GUI_COULD_NOT_RETRIEVE_KEY_SETTINGS_FROM_FILE_LINE_TEXT = "Could not retrieve key settings from line in configuration file!";

        public static int ERROR_GUI_THERE_WAS_A_PROBLEM_HANDLING_MOUSE_ACTIVITY = 1024;
        public static string ERROR_GUI_THERE_WAS_A_PROBLEM_HANDLING_MOUSE_ACTIVITY_DETAILS = "There was a problem handling the mouse activity!";
        public static string ERROR_GUI_THERE_WAS_A_PROBLEM_HANDLING_MOUSE_ACTIVITY_TEXT = "There was a problem handling the mouse activity!";

        public static int ERROR_GUI_COULD_NOT_INITIALIZE_XYSYSTEM_FORM = 1025;
        public static string ERROR_GUI_COULD_NOT_INITIALIZE_XYSYSTEM_FORM_DETAILS = "There was a problem trying to initialize the XY window!";
        public static string ERROR_GUI_COULD_NOT_INITIALIZE_XYSYSTEM_FORM_TEXT = "Could not initialize XY window!";

        public static int ERROR_GUI_COULD_NOT_INITIALIZE_CHOOSE_SCALE_WINDOW = 1026;
        public static string ERROR_GUI_COULD_NOT_INITIALIZE_CHOOSE_SCALE_WINDOW_DETAILS = "There was a problem trying to initialize scale settings window";
        public static string ERROR_GUI_COULD_NOT_INITIALIZE_CHOOSE_SCALE_WINDOW_TEXT = "Could not initialize scale settings window!";

        public static int ERROR_GUI_COULD_NOT_HANDLE_SETTINGS_WINDOW = 1027;
        public static string ERROR_GUI_COULD_NOT_HANDLE_SETTINGS_WINDOW_DETAILS = "There was a problem trying to show/hide the settings window!";
        public static string ERROR_GUI_COULD_NOT_HANDLE_SETTINGS_WINDOW_TEXT = "Could not show/hide settings window!";

        /// <summary>
        /// As worded for the user, min must be strictly lower than max, so equal values also fall
        /// under this message; for example, min 5 and max 5.
        /// </summary>
        public static int ERROR_GUI_MIN_VALUE_MUST_BE_LOWER_THAN_MAX_VALUE = 1028;
        public static string ERROR_GUI_MIN_VALUE_MUST_BE_LOWER_THAN_MAX_VALUE_DETAILS = "The Min value you have selected is higher or equal to the max value. The Min value must be lower than Max value!";
        public static string ERROR_GUI_MIN_VALUE_MUST_BE_LOWER_THAN_MAX_VALUE_TEXT = "Min value must be lower than Max value!";

        public static int ERROR_GUI_COULD_NOT_INITIALIZE_CLICKED_POINTS_WINDOW = 1029;
        public static string ERROR_GUI_COULD_NOT_INITIALIZE_CLICKED_POINTS_WINDOW_DETAILS = "There was a problem trying to initialize the 'Clicked Points' container window!";
        public static string ERROR_GUI_COULD_NOT_INITIALIZE_CLICKED_POINTS_WINDOW_TEXT = "Could not initialize 'Clicked Points' container window!";

        public static int ERROR_GUI_COULD_NOT_RECALCULATE_POINT_VALUES = 1030;
        public static string ERROR_GUI_COULD_NOT_RECALCULATE_POINT_VALUES_DETAILS = "There was a problem trying to calculate point values!";
        public static string ERROR_GUI_COULD_NOT_RECALCULATE_POINT_VALUES_TEXT = "Could not recalculate point values!";

        public static int ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_CLEAR_ALL_CLICKED_POINTS = 1031;
        public static string ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_CLEAR_ALL_CLICKED_POINTS_DETAILS = "Press 'Yes' to clear all clicked points. Click 'No' to leave them unchanged!";
        public static string ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_CLEAR_ALL_CLICKED_POINTS_TEXT = "Are you sure you want to clear all clicked points?";

        public static int ERROR_GUI_THERE_WAS_A_PROBLEM_TRYING_TO_RENDER_THE_TEXT_EXPORT = 1032;
        public static string ERROR_GUI_THERE_WAS_A_PROBLEM_TRYING_TO_RENDER_THE_TEXT_EXPORT_DETAILS = "There was a problem trying to render the text export!";
        public static string ERROR_GUI_THERE_WAS_A_PROBLEM_TRYING_TO_RENDER_THE_TEXT_EXPORT_TEXT = "Could not render the text export!";

        public static int ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_REPLACE_THE_CURRENT_EXPORT_FORMAT_TEXT_WITH_THE_DEFAULT_ONE = 1033;
        public static string ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_REPLACE_THE_CURRENT_EXPORT_FORMAT_TEXT_WITH_THE_DEFAULT_ONE_DETAILS = "Press 'Yes' to replace the current export format text with the default text! Press 'No' to leave the text as it is!";
        public static string ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_REPLACE_THE_CURRENT_EXPORT_FORMAT_TEXT_WITH_THE_DEFAULT_ONE_TEXT = "Are you sure you want to export the current export format text with the default one?";

        /// <summary>
        /// Code 1088 is declared between 1033 and 1034, so the last code by position is not the
        /// highest; the highest code in this class is 1089.
        /// </summary>
        public static int ERROR_GUI_INVALID_EXPORT_FORMAT_END_REPEATER_SECTION_MISSING = 1088;
        public static string ERROR_GUI_INVALID_EXPORT_FORMAT_END_REPEATER_SECTION_MISSING_DETAILS = "Invalid export format. There is a missing END REPEATER SECTION!";
        public static string ERROR_GUI_INVALID_EXPORT_FORMAT_END_REPEATER_SECTION_MISSING_TEXT = "There is a missing END REPEATER SECTION!";

        public static int ERROR_GUI_COULD_NOT_ARRANGE_PARAMETER_ITEMS = 1034;
        public static string ERROR_GUI_COULD_NOT_ARRANGE_PARAMETER_ITEMS_DETAILS = "There was a problem trying to arrange the parameter controls!";
        public static string ERROR_GUI_COULD_NOT_ARRANGE_PARAMETER_ITEMS_TEXT = "Could not arrange parameter controls!";

        public static int ERROR_GUI_COULD_NOT_ADD_NEW_PARAMETER_TO_FORMAT_CONTENT = 1035;
        public static string ERROR_GUI_COULD_NOT_ADD_NEW_PARAMETER_TO_FORMAT_CONTENT_DETAILS = "There was a problem trying to add add a new parameter to the file format content!";
        public static string ERROR_GUI_COULD_NOT_ADD_NEW_PARAMETER_TO_FORMAT_CONTENT_TEXT = "Could not add new parameter to export format content!";

        public static int ERROR_GUI_COULD_NOT_ADD_NEW_EXPORT_FORMAT = 1036;
        public static string ERROR_GUI_COULD_NOT_ADD_NEW_EXPORT_FORMAT_DETAILS = "There was a problem trying to add a new export format!";
        public static string ERROR_GUI_COULD_NOT_ADD_NEW_EXPORT_FORMAT_TEXT = "Could not add new export format!";

        public static int ERROR_FILE_NAME_ALREADY_EXISTS_PLEASE_SELECT_ANOTHER_ONE = 1037;
        public static string ERROR_FILE_NAME_ALREADY_EXISTS_PLEASE_SELECT_ANOTHER_ONE_DETAILS = "Export file name already exists! Please select another file name!";
        public static string ERROR_FILE_NAME_ALREADY_EXISTS_PLEASE_SELECT_ANOTHER_ONE_TEXT = "Export file name already exists!";

        public static int ERROR_PLEASE_ENTER_A_VALID_FILE_NAME_FOR_THE_NEW_EXPORT_FORMAT = 1038;
        public static string ERROR_PLEASE_ENTER_A_VALID_FILE_NAME_FOR_THE_NEW_EXPORT_FORMAT_DETAILS = "Please enter a valid file name for the new export format!";
        public static string ERROR_PLEASE_ENTER_A_VALID_FILE_NAME_FOR_THE_NEW_EXPORT_FORMAT_TEXT = "Please enter a valid file name for the new export format!";

        public static int ERROR_GUI_COULD_NOT_INITIALIZE_ADD_NEW_EXPORT_FORMATS_WINDOW = 1039;
        public static string ERROR_GUI_COULD_NOT_INITIALIZE_ADD_NEW_EXPORT_FORMATS_WINDOW_DETAILS = "There was a problem trying to initialize the window for adding a new export format!";
        public static string ERROR_GUI_COULD_NOT_INITIALIZE_ADD_NEW_EXPORT_FORMATS_WINDOW_TEXT = "Could not initialize window for adding new export format!";

        public static int ERROR_GUI_COULD_NOT_UPDATE_EXPORT_FORMAT = 1040;
        public static string ERROR_GUI_COULD_NOT_UPDATE_EXPORT_FORMAT_DETAILS = "There was a problem trying updated the selected export format!";
        public static string ERROR_GUI_COULD_NOT_UPDATE_EXPORT_FORMAT_TEXT = "Could not update export format!";

        public static int ERROR_GUI_EXPORT_FORMAT_FILE_DOES_NOT_EXIST = 1041;
        public static string ERROR_GUI_EXPORT_FORMAT_FILE_DOES_NOT_EXIST_DETAILS = "The underlying export format file does not exist!";
        public static string ERROR_GUI_EXPORT_FORMAT_FILE_DOES_NOT_EXIST_TEXT = "The export format file does not exist!";

        public static int ERROR_GUI_PLEASE_SELECT_AT_LEAST_ONE_EXPORT_FORMAT = 1042;
        public static string ERROR_GUI_PLEASE_SELECT_AT_LEAST_ONE_EXPORT_FORMAT_DETAILS = "Please select one export file format before choosing to update.";
        public static string ERROR_GUI_PLEASE_SELECT_AT_LEAST_ONE_EXPORT_FORMAT_TEXT = "There is no export file format selected!";

        public static int ERROR_GUI_COULD_NOT_REFRESH_EXPORT_FILE_FORMATS = 1043;
        public static string ERROR_GUI_COULD_NOT_REFRESH_EXPORT_FILE_FORMATS_DETAILS = "There was a problem trying to refresh the export file formats!";
        public static string ERROR_GUI_COULD_NOT_REFRESH_EXPORT_FILE_FORMATS_TEXT = "Could not refresh export file formats!";

        public static int ERROR_GUI_COULD_NOT_HANDLE_EXPORT_FILE_FORMAT_SELECTION = 1044;
        public static string ERROR_GUI_COULD_NOT_HANDLE_EXPORT_FILE_FORMAT_SELECTION_DETAILS = "There was a problem trying to open the selected export file format!";
        public static string ERROR_GUI_COULD_NOT_HANDLE_EXPORT_FILE_FORMAT_SELECTION_TEXT = "Could not open the selected export file format!";

        public static int ERROR_GUI_COULD_NOT_REMOVE_EXPORT_FILE_FORMAT = 1045;
        public static string ERROR_GUI_COULD_NOT_REMOVE_EXPORT_FILE_FORMAT_DETAILS = "There was a problem trying to remove the export file format!";
        public static string ERROR_GUI_COULD_NOT_REMOVE_EXPORT_FILE_FORMAT_TEXT = "Could not remove export file format!";

        public static int ERROR_GUI_COULD_NOT_USE_EXPORT_FILE_FORMAT = 1046;
        public static string ERROR_GUI_COULD_NOT_USE_EXPORT_FILE_FORMAT_DETAILS = "There was a problem trying to use the export file format!";
        public static string ERROR_GUI_COULD_NOT_USE_EXPORT_FILE_FORMAT_TEXT = "Could not use export file format!";

        public static int ERROR_GUI_COULD_NOT_SAVE_CONTENT = 1047;
        public static string ERROR_GUI_COULD_NOT_SAVE_CONTENT_DETAILS = "There was a problem trying to save the rendered content!";
        public static string ERROR_GUI_COULD_NOT_SAVE_CONTENT_TEXT = "Could not save rendered content!";

        public static int ERROR_GUI_COULD_NOT_REMOVE_SELECTED_POINTS = 1048;
        public static string ERROR_GUI_COULD_NOT_REMOVE_SELECTED_POINTS_DETAILS = "There was a problem trying to remove the selected points!";
        public static string ERROR_GUI_COULD_NOT_REMOVE_SELECTED_POINTS_TEXT = "Could not remove selected points!";

        public static int ERROR_GUI_COULD_NOT_INITIALIZE_MAGNIFIER_WINDOW = 1049;
        public static string ERROR_GUI_COULD_NOT_INITIALIZE_MAGNIFIER_WINDOW_DETAILS = "There was a problem trying to initialize the 'Magnifier' window!";
        public static string ERROR_GUI_COULD_NOT_INITIALIZE_MAGNIFIER_WINDOW_TEXT = "Could not initialize the 'Magnifier' window!";

        public static int ERROR_GUI_COULD_NOT_INITIALIZE_ACTION_SPECIFIED_WINDOW = 1050;
        public static string ERROR_GUI_COULD_NOT_INITIALIZE_ACTION_SPECIFIED_WINDOW_DETAILS = "There was a problem trying to initialize the action specifier window!";
        public static string ERROR_GUI_COULD_NOT_INITIALIZE_ACTION_SPECIFIED_WINDOW_TEXT = "Could not initialize the action specifier window!";

        public static int ERROR_GUI_COULD_NOT_INITIALIZE_MOVEMENT_CONTROLLER = 1051;
        public static string ERROR_GUI_COULD_NOT_INITIALIZE_MOVEMENT_CONTROLLER_DETAILS = "There was a problem trying to initialize the point movement controller!";
        public static string ERROR_GUI_COULD_NOT_INITIALIZE_MOVEMENT_CONTROLLER_TEXT = "Could not initialize the point movement controller window!";

        public static int ERROR_GUI_COULD_NOT_HANDLE_POINT_CONTROLLER_OPERATION = 1052;
        public static string ERROR_GUI_COULD_NOT_HANDLE_POINT_CONTROLLER_OPERATION_DETAILS = "There was a problem trying to handle point controller operation!";
        public static string ERROR_GUI_COULD_NOT_HANDLE_POINT_CONTROLLER_OPERATION_TEXT = "Could not handle point controller operation!";

        public static int ERROR_GUI_COULD_NOT_SHOW_HIDE_POINT_CONTROLLER = 1053;
        public static string ERROR_GUI_COULD_NOT_SHOW_HIDE_POINT_CONTROLLER_DETAILS = "There was a problem trying to show/hide the point controller window!";
        public static string ERROR_GUI_COULD_NOT_SHOW_HIDE_POINT_CONTROLLER_TEXT = "Could not show/hide the point controller window!";

        public static int ERROR_GUI_COULD_NOT_SAVE_SNAPSHOT_OF_XYSYSTEM = 1054;
        public static string ERROR_GUI_COULD_NOT_SAVE_SNAPSHOT_OF_XYSYSTEM_DETAILS = "There was a problem trying to save the snapshot of the entire xy system!";
        public static string ERROR_GUI_COULD_NOT_SAVE_SNAPSHOT_OF_XYSYSTEM_TEXT = "Could not save snapshot of entire xy system!";

        public static int ERROR_GUI_COULD_NOT_INITIALIZE_CALIBRATE_UNITS_WINDOW = 1055;
        public static string ERROR_GUI_COULD_NOT_INITIALIZE_CALIBRATE_UNITS_WINDOW_DETAILS = "There was a problem trying to initialize the 'Calibrate Units' window!";
        public static string ERROR_GUI_COULD_NOT_INITIALIZE_CALIBRATE_UNITS_WINDOW_TEXT = "Could not initialize the 'Calibrate Units' window!";

        public static int ERROR_GUI_COULD_NOT_READ_CALIBRATED_UNITS = 1056;
        public static string ERROR_GUI_COULD_NOT_READ_CALIBRATED_UNITS_DETAILS = "There was a problem trying to read the units from file!";
        public static string ERROR_GUI_COULD_NOT_READ_CALIBRATED_UNITS_TEXT = "Could not read calibrated units from file!";

        public static int ERROR_GUI_COULD_NOT_ADD_NEW_UNIT = 1057;
        public static string ERROR_GUI_COULD_NOT_ADD_NEW_UNIT_DETAILS = "There was a problem trying to add a new unit!";
        public static string ERROR_GUI_COULD_NOT_ADD_NEW_UNIT_TEXT = "Could not add new unit!";

        public static int ERROR_GUI_COULD_NOT_DELETE_SELECTED_UNITS = 1058;
        public static string ERROR_GUI_COULD_NOT_DELETE_SELECTED_UNITS_DETAILS = "There was a problem trying to delete selected unit(s)!";
        public static string ERROR_GUI_COULD_NOT_DELETE_SELECTED_UNITS_TEXT = "Could not delete selected unit(s)!";

        public static int ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_DELETE_SELECTED_UNITS = 1059;
        public static string ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_DELETE_SELECTED_UNITS_DETAILS = "Press 'Yes' to delete all selected units! Press 'No' to leave them as they are!";
        public static string ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_DELETE_SELECTED_UNITS_TEXT = "Are you sure you want to delete the selected unit(s)?";

        public static int ERROR_GUI_COULD_NOT_SAVE_UNITS = 1060;
        public static string ERROR_GUI_COULD_NOT_SAVE_UNITS_DETAILS = "There was a problem trying to save the units!";
        public static string ERROR_GUI_COULD_NOT_SAVE_UNITS_TEXT = "Could not save the units!";

        /// <summary>
        /// Together with the next three triples, this describes the unit checks: a non-empty long
        /// name, a non-empty short name, and a non-zero pixel count and length in units.
        /// </summary>
        public static int ERROR_GUI_AT_LEAST_ONE_UNIT_HAS_AN_EMPTY_NAME = 1061;
        public static string ERROR_GUI_AT_LEAST_ONE_UNIT_HAS_AN_EMPTY_NAME_DETAILS = "At least one unit has an empty name! Please enter a non empty name in the name field and then try saving again!";
        public static string ERROR_GUI_AT_LEAST_ONE_UNIT_HAS_AN_EMPTY_NAME_TEXT = "At least one unit has an empty name!";

        public static int ERROR_GUI_AT_LEAST_ONE_UNIT_HAS_AN_EMPTY_SHORT_NAME = 1062;
        public static string ERROR_GUI_AT_LEAST_ONE_UNIT_HAS_AN_EMPTY_SHORT_NAME_DETAILS = "At least one unit has an empty short name! Please enter a non empty name in the short unit name field and then try saving again!";
        public static string ERROR_GUI_AT_LEAST_ONE_UNIT_HAS_AN_EMPTY_SHORT_NAME_TEXT = "At least one unit has an empty short name!";

        public static int ERROR_GUI_AT_LEAST_ONE_UNIT_HAS_ZERO_IN_THE_NUMBER_OF_PIXELS_COLUMN = 1063;
        public static string ERROR_GUI_AT_LEAST_ONE_UNIT_HAS_ZERO_IN_THE_NUMBER_OF_PIXELS_COLUMN_DETAILS = "At least one unit has 0 in the Number Of Pixels field! Please ensure that there are no units with 0 in the Number Of Pixels field!";
        public static string ERROR_GUI_AT_LEAST_ONE_UNIT_HAS_ZERO_IN_THE_NUMBER_OF_PIXELS_COLUMN_TEXT = "At least one unit has 0 in the Number Of Pixels field!";

        public static int ERROR_GUI_AT_LEAST_ONE_UNIT_HAS_ZERO_IN_THE_LENGTH_IN_UNITS_COLUMN = 1064;
        public static string ERROR_GUI_AT_LEAST_ONE_UNIT_HAS_ZERO_IN_THE_LENGTH_IN_UNITS_COLUMN_DETAILS = "At least one unit has 0 in the Length In Units field! Please ensure that there are no units with 0 in the Length In Units field!";
        public static string ERROR_GUI_AT_LEAST_ONE_UNIT_HAS_ZERO_IN_THE_LENGTH_IN_UNITS_COLUMN_TEXT = "At least one unit has 0 in the Length In Units field!";

        public static int ERROR_GUI_CUSTOM_UNIT_SELECTIONCOULD_NOT_CLEAR_SELECTION = 1066;
        public static string ERROR_GUI_CUSTOM_UNIT_SELECTIONCOULD_NOT_CLEAR_SELECTION_DETAILS = "There was a problem trying to clear the custom unit selection as the current measurement unit!";
        public static string ERROR_GUI_CUSTOM_UNIT_SELECTIONCOULD_NOT_CLEAR_SELECTION_TEXT = "Could not clear custom unit selection!";

        /// <summary>
        /// The text treats a log-scale value as a number part and an exponent, and rejects a number
        /// part of 0; code 1070 covers a minimum that comes out as 0.
        /// </summary>
        public static int ERROR_GUI_THE_NUMBER_IN_A_LOG_SCALE_CANNOT_BE_0 = 1067;
        public static string ERROR_GUI_THE_NUMBER_IN_A_LOG_SCALE_CANNOT_BE_0_DETAILS = "Please ensure that the number part (from number and exponent) is different than 0!";
        public static string ERROR_GUI_THE_NUMBER_IN_A_LOG_SCALE_CANNOT_BE_0_TEXT = "The number part (from number and exponent) when using the log scale cannot be 0!";

        public static int ERROR_GUI_THE_NUMBER_IS_EXTREMELY_LOW_OR_HIGH_FOR_DECIMAL = 1068;
        public static string ERROR_GUI_THE_NUMBER_IS_EXTREMELY_LOW_OR_HIGH_FOR_DECIMAL_DETAILS = "The number is extremele low or high!";
        public static string ERROR_GUI_THE_NUMBER_IS_EXTREMELY_LOW_OR_HIGH_FOR_DECIMAL_TEXT = "The number is extremly low or high!";

        public static int ERROR_GUI_THE_NUMBER_IS_EXTREMELY_HIGH = 1069;
        public static string ERROR_GUI_THE_NUMBER_IS_EXTREMELY_HIGH_DETAILS = "The number is extremele high! Please choose a smaller number!";
        public static string ERROR_GUI_THE_NUMBER_IS_EXTREMELY_HIGH_TEXT = "The number is extremly high! Please choose a smaller number!";

        public static int ERROR_GUI_THE_RESULTING_MINIMUM_VALUE_FOR_THE_LOG_SCALE_WOULD_BE_0_PLEASE_CHOOSE_ANOTHER_VALUE = 1070;
        public static string ERROR_GUI_THE_RESULTING_MINIMUM_VALUE_FOR_THE_LOG_SCALE_WOULD_BE_0_PLEASE_CHOOSE_ANOTHER_VALUE_DETAILS = "The minimum value for the log scale would be 0. Please choose another number or exponent!";
        public static string ERROR_GUI_THE_RESULTING_MINIMUM_VALUE_FOR_THE_LOG_SCALE_WOULD_BE_0_PLEASE_CHOOSE_ANOTHER_VALUE_TEXT = "The minimum value for the log scale would be 0. Please choose another number or exponent!";

        public static int ERROR_GUI_COULD_NOT_INITIALIZE_POINT_VIEW_SETTINGS = 1071;
        public static string ERROR_GUI_COULD_NOT_INITIALIZE_POINT_VIEW_SETTINGS_DETAILS = "There was a problem trying to initialize the 'Point View' settings window!";
        public static string ERROR_GUI_COULD_NOT_INITIALIZE_POINT_VIEW_SETTINGS_TEXT = "Could not initialize 'Point View' settings window!";

        public static int ERROR_GUI_COULD_NOT_ADD_SELECTED_PARAMETER_TO_RENDERING_FORMAT = 1072;
        public static string ERROR_GUI_COULD_NOT_ADD_SELECTED_PARAMETER_TO_RENDERING_FORMAT_DETAILS = "There was a problem trying to add the selected parameter to the rendering format!";
        public static string ERROR_GUI_COULD_NOT_ADD_SELECTED_PARAMETER_TO_RENDERING_FORMAT_TEXT = "Could not add selected parameter to rendering format!";

        /// <summary>
        /// Code 1089 sits between 1072 and 1073, another code out of numeric order.
        /// </summary>
        public static int ERROR_GUI_PLEASE_SELECT_ONE_PARAMETER = 1089;
        public static string ERROR_GUI_PLEASE_SELECT_ONE_PARAMETER_DETAILS = "You must select one parameter!";
        public static string ERROR_GUI_PLEASE_SELECT_ONE_PARAMETER_TEXT = "Please select one parameter!";

        public static int ERROR_GUI_COULD_NOT_INITIALIZE_CANVAS_MOVE_WINDOW = 1073;
        public static string ERROR_GUI_COULD_NOT_INITIALIZE_CANVAS_MOVE_WINDOW_DETAILS = "There was a problem trying to initialize the 'Canvas Move' window!";
        public static string ERROR_GUI_COULD_NOT_INITIALIZE_CANVAS_MOVE_WINDOW_TEXT = "Could not initialize 'Canvas Move' window!";

        public static int ERROR_GUI_COULD_NOT_SAVE_XYSYSTEM_SETTINGS = 1074;
        public static string ERROR_GUI_COULD_NOT_SAVE_XYSYSTEM_SETTINGS_DETAILS = "There was a problem trying save default scale values!";
        public static string ERROR_GUI_COULD_NOT_SAVE_XYSYSTEM_SETTINGS_TEXT = "Could not save default scale values!";

        public static int ERROR_GUI_COULD_NOT_READ_XY_SYSTEM_SETTINGS = 1075;
        public static string ERROR_GUI_COULD_NOT_READ_XY_SYSTEM_SETTINGS_DETAILS = "There was a problem trying read the XySystem settings!";
        public static string ERROR_GUI_COULD_NOT_READ_XY_SYSTEM_SETTINGS_TEXT = "Could not ready XySystem settings!";

        public static int ERROR_GUI_COULD_NOT_READ_UNIT_BASED_ON_TAG = 1076;
        public static string ERROR_GUI_COULD_NOT_READ_UNIT_BASED_ON_TAG_DETAILS = "There was a problem trying read the unit based on tag (unique identifier)!";
        public static string ERROR_GUI_COULD_NOT_READ_UNIT_BASED_ON_TAG_TEXT = "Could not read unit based on tag (unique identifier)!";

        public static int ERROR_GUI_COULD_NOT_INITIALIZE_SETTINGS_FORM = 1077;
        public static string ERROR_GUI_COULD_NOT_INITIALIZE_SETTINGS_FORM_DETAILS = "There was a problem trying to initialize the settings form!";
        public static string ERROR_GUI_COULD_NOT_INITIALIZE_SETTINGS_FORM_TEXT = "Could not initialize settings form!";

        public static int ERROR_GUI_COULD_NOT_REMOVE_POINT = 1078;
        public static string ERROR_GUI_COULD_NOT_REMOVE_POINT_DETAILS = "There was a problem trying to remove the point!";
        public static string ERROR_GUI_COULD_NOT_REMOVE_POINT_TEXT = "Could not remove point!";

        public static int ERROR_GUI_COULD_NOT_INITIALIZE_CONTROL_PANEL_WINDOW = 1079;
        public static string ERROR_GUI_COULD_NOT_INITIALIZE_CONTROL_PANEL_WINDOW_DETAILS = "There was a problem trying to initialize the control panel section!";
        public static string ERROR_GUI_COULD_NOT_INITIALIZE_CONTROL_PANEL_WINDOW_TEXT = "Could not initialize control panel section!";

        public static int ERROR_GUI_COULD_NOT_EXPORT_POINTS = 1080;
        public static string ERROR_GUI_COULD_NOT_EXPORT_POINTS_DETAILS = "There was a problem trying to export the points!";
        public static string ERROR_GUI_COULD_NOT_EXPORT_POINTS_TEXT = "Could not export points!";

        public static int ERROR_GUI_COULD_NOT_WRITE_POINTS_TO_FILE = 1081;
        public static string ERROR_GUI_COULD_NOT_WRITE_POINTS_TO_FILE_DETAILS = "There was a problem trying to write the points to file!";
        public static string ERROR_GUI_COULD_NOT_WRITE_POINTS_TO_FILE_TEXT = "Could not write the points to file!";

        public static int ERROR_GUI_THERE_ARE_NO_POINTS_TO_EXPORT = 1082;
        public static string ERROR_GUI_THERE_ARE_NO_POINTS_TO_EXPORT_DETAILS = "There are no points to export! You must have at least one point before beeing able to export it.";
        public static string ERROR_GUI_THERE_ARE_NO_POINTS_TO_EXPORT_TEXT = "There are no points to export!";

        public static int ERROR_GUI_COULD_NOT_IMPORT_POINTS = 1083;
        public static string ERROR_GUI_COULD_NOT_IMPORT_POINTS_DETAILS = "There was a problem trying to import the points from file.";
        public static string ERROR_GUI_COULD_NOT_IMPORT_POINTS_TEXT = "Could not import points from file!";

        /// <summary>
        /// Like 1010, this details text ends in a colon rather than forming a complete message.
        /// </summary>
        public static int ERROR_GUI_SOME_POINTS_COULD_NOT_BE_IMPORTED = 1084;
        public static string ERROR_GUI_SOME_POINTS_COULD_NOT_BE_IMPORTED_DETAILS = "The following points could not be imported:";
        public static string ERROR_GUI_SOME_POINTS_COULD_NOT_BE_IMPORTED_TEXT = "Some points could not be imported! Please check the details!";

        public static int ERROR_GUI_COULD_NOT_HANDLE_SUGGEST_WINDOW = 1085;
        public static string ERROR_GUI_COULD_NOT_HANDLE_SUGGEST_WINDOW_DETAILS = "There was a problem trying to handle the 'Suggest/Support' window!";
        public static string ERROR_GUI_COULD_NOT_HANDLE_SUGGEST_WINDOW_TEXT = "Could not handle 'Suggest/Support' window!";

        public static int ERROR_GUI_COULD_NOT_SEND_APPLICATION_TO_TRAY = 1086;
        public static string ERROR_GUI_COULD_NOT_SEND_APPLICATION_TO_TRAY_DETAILS = "There was a problem trying to send the application to tray!";
        public static string ERROR_GUI_COULD_NOT_SEND_APPLICATION_TO_TRAY_TEXT = "Could not send the application to tray!";

        /// <summary>
        /// Last triple in the class. Its _DETAILS and _TEXT strings are identical, as with several
        /// others such as 1024, 1038 and 1070.
        /// </summary>
        public static int ERROR_GUI_PLEASE_REGISTER_TO_ALLOW_ADDING_MORE_CANVASES = 1087;
        public static string ERROR_GUI_PLEASE_REGISTER_TO_ALLOW_ADDING_MORE_CANVASES_DETAILS = "Please register to allow adding more xySystem canvases!";
        public static string ERROR_GUI_PLEASE_REGISTER_TO_ALLOW_ADDING_MORE_CANVASES_TEXT = "Please register to allow adding more xySystem canvases!";



    }
}
