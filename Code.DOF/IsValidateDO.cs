/*
 * Stores a flat set of numbered settings and nothing else: no method computes, checks or links one
 * value to another. Each setting is a private field reached through a public property whose getter
 * returns the field and whose setter stores the incoming value unchanged. The ZB_ fields and TB_
 * fields form parallel families, such as FBFX, CSXM, PSCL, ZGJ and JGCS, but their slot counts
 * differ. Some int slots have a double and a string beside them under the same number, and the
 * sxj_GLFLR family groups five values per number. Three lists, created by the constructor,
 * complete the object, so no call order is needed before reading or writing.
 */
using System;
using System.Collections.Generic;
namespace Code.DOF
{
    /// <summary>
    /// The Serializable attribute lets formatters that honour it write the private fields,
    /// including the three lists, by their field names. Renaming, retyping or removing a field can
    /// therefore stop older serialized data from loading back into this class. The element types of
    /// the lists must also be serializable for such a formatter to write them. No constructor
    /// argument or property enforces a relationship between values, so any combination of settings
    /// can be stored.
    /// </summary>
    [Serializable]
    public class IsValidateDO
    {
        //分部分项
        int ZB_FBFX_isval1;
        /// <summary>
        /// Together with the first field of this group, these make ten ZB_FBFX int slots numbered 1
        /// to 10. Each starts at 0 in a new object and changes only through the matching
        /// ZB_FBFX_IsValN property. The TB_FBFX group also has ten slots, but it uses separate
        /// fields, so setting one group never changes the other.
        /// </summary>
        int ZB_FBFX_isval2;
        int ZB_FBFX_isval3;
        int ZB_FBFX_isval4;
        int ZB_FBFX_isval5;
        int ZB_FBFX_isval6;
        int ZB_FBFX_isval7;
        int ZB_FBFX_isval8;
        int ZB_FBFX_isval9;
        int ZB_FBFX_isval10;

        //措施项目
        int ZB_CSXM_isval1;
        /// <summary>
        /// These continue the ZB_CSXM group, which has eight slots in all. The TB_CSXM group has
        /// fourteen. Code that loops over both by number must stop at 8 here, because
        /// ZB_CSXM_IsVal9 does not exist and referring to it will not compile.
        /// </summary>
        int ZB_CSXM_isval2;
        int ZB_CSXM_isval3;
        int ZB_CSXM_isval4;
        int ZB_CSXM_isval5;
        int ZB_CSXM_isval6;
        int ZB_CSXM_isval7;
        int ZB_CSXM_isval8;

        /// <summary>
        /// The ZB_PSCL group has six int slots, numbered 1 to 6, while TB_PSCL has nine. As with
        /// every int field in this class, a new object holds 0 until a setter runs.
        /// </summary>
        int ZB_PSCL_isval1;
        int ZB_PSCL_isval2;
        int ZB_PSCL_isval3;
        int ZB_PSCL_isval4;
        int ZB_PSCL_isval5;
        int ZB_PSCL_isval6;

        /// <summary>
        /// The ZB_ZGJ group has six int slots. TB_ZGJ also has six, so indexes 1 to 6 line up
        /// between the two families here, although they use separate storage.
        /// </summary>
        int ZB_ZGJ_isval1;
        int ZB_ZGJ_isval2;
        int ZB_ZGJ_isval3;
        int ZB_ZGJ_isval4;
        int ZB_ZGJ_isval5;
        int ZB_ZGJ_isval6;

        /// <summary>
        /// The ZB_JGCS group has five int slots, while TB_JGCS has six. A slot numbered 6 exists
        /// only on the TB_ side.
        /// </summary>
        int ZB_JGCS_isval1;
        int ZB_JGCS_isval2;
        int ZB_JGCS_isval3;
        int ZB_JGCS_isval4;
        int ZB_JGCS_isval5;

        //安全文明
        int ZB_AQWM_isval1;
        /// <summary>
        /// These continue the four ZB_AQWM int slots. Each number N from 1 to 4 is also used by
        /// ZB_AQWM_flN below, a double, and ZB_AQWM_jcN, a string. The class does not tie these
        /// three values together, so setting one never changes or clears the others.
        /// </summary>
        int ZB_AQWM_isval2;
        int ZB_AQWM_isval3;
        int ZB_AQWM_isval4;
        /// <summary>
        /// The four double slots of the ZB_AQWM group start at 0.0. Their setters store any double
        /// unchanged, including negative values, NaN and infinities.
        /// </summary>
        double ZB_AQWM_fl1;
        double ZB_AQWM_fl2;
        double ZB_AQWM_fl3;
        double ZB_AQWM_fl4;
        /// <summary>
        /// The four string slots of the ZB_AQWM group start as null, not as an empty string, until
        /// a setter assigns them. A reader that calls string methods on a value that was never set
        /// would get a NullReferenceException.
        /// </summary>
        string ZB_AQWM_jc1;
        string ZB_AQWM_jc2;
        string ZB_AQWM_jc3;
        string ZB_AQWM_jc4;

        //规费
        int ZB_GF_isval;
        /// <summary>
        /// The ZB_GF group holds a single int, double and string with no number suffix. It is the
        /// only ZB_ group shaped this way, so its properties, ZB_GF_IsVal, ZB_GF_FL and ZB_GF_JC,
        /// also carry no index.
        /// </summary>
        double ZB_GF_fl;
        /// <summary>
        /// This string is null in a new object, like every string field in this class.
        /// </summary>
        string ZB_GF_jc;

        //税金
        int ZB_SJ_isval1;
        /// <summary>
        /// These continue the three ZB_SJ int slots. As in ZB_AQWM, each number 1 to 3 is also used
        /// by a double and a string slot declared just below. The TB_ family has no SJ group, only
        /// the combined TB_GFSJ group with four int slots.
        /// </summary>
        int ZB_SJ_isval2;
        int ZB_SJ_isval3;
        /// <summary>
        /// The three ZB_SJ double slots start at 0.0, and their setters accept any double without
        /// checking it.
        /// </summary>
        double ZB_SJ_fl1;
        double ZB_SJ_fl2;
        double ZB_SJ_fl3;
        /// <summary>
        /// The three ZB_SJ string slots start as null, and their setters store null or empty
        /// strings without change.
        /// </summary>
        string ZB_SJ_jc1;
        string ZB_SJ_jc2;
        string ZB_SJ_jc3;

        //分部分项
        int TB_FBFX_isval1;
        /// <summary>
        /// These continue the ten TB_FBFX int slots, one for each index that ZB_FBFX also uses.
        /// Only the prefix differs between the two groups, so a change to one group's property list
        /// is not copied to the other.
        /// </summary>
        int TB_FBFX_isval2;
        int TB_FBFX_isval3;
        int TB_FBFX_isval4;
        int TB_FBFX_isval5;
        int TB_FBFX_isval6;
        int TB_FBFX_isval7;
        int TB_FBFX_isval8;
        int TB_FBFX_isval9;
        int TB_FBFX_isval10;

        //措施项目
        int TB_CSXM_isval1;
        /// <summary>
        /// These continue the TB_CSXM group, which has fourteen int slots, the largest int-only
        /// group in the class. Slots 9 to 14 have no ZB_CSXM counterpart.
        /// </summary>
        int TB_CSXM_isval2;
        int TB_CSXM_isval3;
        int TB_CSXM_isval4;
        int TB_CSXM_isval5;
        int TB_CSXM_isval6;
        int TB_CSXM_isval7;
        int TB_CSXM_isval8;
        int TB_CSXM_isval9;
        int TB_CSXM_isval10;
        int TB_CSXM_isval11;
        int TB_CSXM_isval12;
        int TB_CSXM_isval13;
        int TB_CSXM_isval14;

        //其他项目
        int TB_QTXM_isval1;
        /// <summary>
        /// These continue the thirteen TB_QTXM int slots. No ZB_QTXM group exists, so the QTXM
        /// settings appear only on the TB_ side.
        /// </summary>
        int TB_QTXM_isval2;
        int TB_QTXM_isval3;
        int TB_QTXM_isval4;
        int TB_QTXM_isval5;
        int TB_QTXM_isval6;
        int TB_QTXM_isval7;
        int TB_QTXM_isval8;
        int TB_QTXM_isval9;
        int TB_QTXM_isval10;
        int TB_QTXM_isval11;
        int TB_QTXM_isval12;
        int TB_QTXM_isval13;

        /// <summary>
        /// The TB_PSCL group has nine int slots, three more than ZB_PSCL. All of them default to 0.
        /// </summary>
        int TB_PSCL_isval1;
        int TB_PSCL_isval2;
        int TB_PSCL_isval3;
        int TB_PSCL_isval4;
        int TB_PSCL_isval5;
        int TB_PSCL_isval6;
        int TB_PSCL_isval7;
        int TB_PSCL_isval8;
        int TB_PSCL_isval9;

        /// <summary>
        /// The TB_ZGJ group has six int slots, the same count as ZB_ZGJ.
        /// </summary>
        int TB_ZGJ_isval1;
        int TB_ZGJ_isval2;
        int TB_ZGJ_isval3;
        int TB_ZGJ_isval4;
        int TB_ZGJ_isval5;
        int TB_ZGJ_isval6;

        /// <summary>
        /// The TB_JGCS group has six int slots, one more than ZB_JGCS.
        /// </summary>
        int TB_JGCS_isval1;
        int TB_JGCS_isval2;
        int TB_JGCS_isval3;
        int TB_JGCS_isval4;
        int TB_JGCS_isval5;
        int TB_JGCS_isval6;

        //规费税金
        int TB_GFSJ_isval1;
        /// <summary>
        /// These continue the four TB_GFSJ int slots. Unlike the ZB_GF and ZB_SJ groups, this group
        /// has no double or string values beside it.
        /// </summary>
        int TB_GFSJ_isval2;
        int TB_GFSJ_isval3;
        int TB_GFSJ_isval4;
        
        /// <summary>
        /// The TB_JRG group has nine int slots, and the ZB_ family has no JRG group.
        /// </summary>
        int TB_JRG_isval1;
        int TB_JRG_isval2;
        int TB_JRG_isval3;
        int TB_JRG_isval4;
        int TB_JRG_isval5;
        int TB_JRG_isval6;
        int TB_JRG_isval7;
        int TB_JRG_isval8;
        int TB_JRG_isval9;

        //人材机
        int TB_RCJ_isval1;
        /// <summary>
        /// These continue the five TB_RCJ int slots, which have no ZB_ counterpart.
        /// </summary>
        int TB_RCJ_isval2;
        int TB_RCJ_isval3;
        int TB_RCJ_isval4;
        int TB_RCJ_isval5;

        /// <summary>
        /// The sxj_GLFLR family repeats one block of five fields for each number from 1 to 9. Each
        /// block holds an int isval, two doubles GLFL and LRFL, and two strings GLFJC and LRJC. A
        /// new object holds 0, 0.0, 0.0, null and null in every block. Each field is stored on its
        /// own, so the class never requires a block to be filled completely.
        /// </summary>
        int sxj_GLFLR_isval1;
        /// <summary>
        /// The two doubles in each block are separate fields. Setting GLFL never changes LRFL, and
        /// no sum or ratio of the two is computed anywhere in this class.
        /// </summary>
        double sxj_GLFLR_GLFL1;
        double sxj_GLFLR_LRFL1;
        /// <summary>
        /// The two strings in each block start as null and are stored exactly as given by their
        /// setters.
        /// </summary>
        string sxj_GLFLR_GLFJC1;
        string sxj_GLFLR_LRJC1;
        /// <summary>
        /// Block 2 begins here, with the same five-field layout as block 1. Blocks 3 to 9 follow in
        /// the same field order.
        /// </summary>
        int sxj_GLFLR_isval2;
        double sxj_GLFLR_GLFL2;
        double sxj_GLFLR_LRFL2;
        string sxj_GLFLR_GLFJC2;
        string sxj_GLFLR_LRJC2;
        int sxj_GLFLR_isval3;
        double sxj_GLFLR_GLFL3;
        double sxj_GLFLR_LRFL3;
        string sxj_GLFLR_GLFJC3;
        string sxj_GLFLR_LRJC3;
        int sxj_GLFLR_isval4;
        double sxj_GLFLR_GLFL4;
        double sxj_GLFLR_LRFL4;
        string sxj_GLFLR_GLFJC4;
        string sxj_GLFLR_LRJC4;
        int sxj_GLFLR_isval5;
        double sxj_GLFLR_GLFL5;
        double sxj_GLFLR_LRFL5;
        string sxj_GLFLR_GLFJC5;
        string sxj_GLFLR_LRJC5;
        int sxj_GLFLR_isval6;
        double sxj_GLFLR_GLFL6;
        double sxj_GLFLR_LRFL6;
        string sxj_GLFLR_GLFJC6;
        string sxj_GLFLR_LRJC6;
        int sxj_GLFLR_isval7;
        double sxj_GLFLR_GLFL7;
        double sxj_GLFLR_LRFL7;
        string sxj_GLFLR_GLFJC7;
        string sxj_GLFLR_LRJC7;
        int sxj_GLFLR_isval8;
        double sxj_GLFLR_GLFL8;
        double sxj_GLFLR_LRFL8;
        string sxj_GLFLR_GLFJC8;
        string sxj_GLFLR_LRJC8;
        /// <summary>
        /// Block 9 is the last. A caller that walks the blocks by number has to stop at 9, because
        /// no tenth set of fields or properties exists.
        /// </summary>
        int sxj_GLFLR_isval9;
        double sxj_GLFLR_GLFL9;
        double sxj_GLFLR_LRFL9;
        string sxj_GLFLR_GLFJC9;
        string sxj_GLFLR_LRJC9;



        //措施项目
        private List<IsValidate_SXJ_CSXMDO> sxj_csxmlist;

        //分部分项人材机人工费
        private List<IsValidate_SXJ_RCJDO> sxj_rcjrgflist;

        //分部分项人材机材料费
        private List<IsValidate_SXJ_RCJDO> sxj_rcjcllist;


        /// <summary>
        /// This single int has no ZB_, TB_ or sxj_ prefix, yet its property FBFX_CSXM_IsVal sits
        /// inside the SXJ region with the sxj_ properties. It defaults to 0 and is stored
        /// independently of every FBFX and CSXM slot in the prefixed groups.
        /// </summary>
        int FBFX_CSXM_isval;

        /// <summary>
        /// The constructor's only work is to create the three lists. Every int, double and string
        /// field keeps its language default: 0, 0.0 and null.
        /// </summary>
        public IsValidateDO()
        {
            // Creating the lists here means a new object returns empty, non-null lists from their
            // properties. Callers can then call Add straight away without a null check. For
            // example, IsValidate_SXJ_CSXMList.Count is 0 right after construction.
            sxj_csxmlist = new List<IsValidate_SXJ_CSXMDO>();
            sxj_rcjrgflist = new List<IsValidate_SXJ_RCJDO>();
            // The two lists of the same element type are created separately, so adding to one does
            // not change the other, unless a caller later passes the same instance to both
            // setters.
            sxj_rcjcllist = new List<IsValidate_SXJ_RCJDO>();
        }

        #region 招标分部分项

        /// <summary>
        /// Each property in this class follows this pattern: the getter returns its private field
        /// and the setter assigns to it, with no validation, conversion or change notification. The
        /// property and field names differ only in letter case, so inside the class a mistyped
        /// letter can compile while reading the field directly instead of the property.
        /// </summary>
        public int ZB_FBFX_IsVal1
        {
            get
            {
                return ZB_FBFX_isval1;
            }

            set
            {
                ZB_FBFX_isval1 = value;
            }
        }
        public int ZB_FBFX_IsVal2
        {
            get
            {
                return ZB_FBFX_isval2;
            }

            set
            {
                ZB_FBFX_isval2 = value;
            }
        }
        public int ZB_FBFX_IsVal3
        {
            get
            {
                return ZB_FBFX_isval3;
            }

            set
            {
                ZB_FBFX_isval3 = value;
            }
        }
        public int ZB_FBFX_IsVal4
        {
            get
            {
                return ZB_FBFX_isval4;
            }

            set
            {
                ZB_FBFX_isval4 = value;
            }
        }
        public int ZB_FBFX_IsVal5
        {
            get
            {
                return ZB_FBFX_isval5;
            }

            set
            {
                ZB_FBFX_isval5 = value;
            }
        }
        public int ZB_FBFX_IsVal6
        {
            get
            {
                return ZB_FBFX_isval6;
            }

            set
            {
                ZB_FBFX_isval6 = value;
            }
        }
        public int ZB_FBFX_IsVal7
        {
            get
            {
                return ZB_FBFX_isval7;
            }

            set
            {
                ZB_FBFX_isval7 = value;
            }
        }
        public int ZB_FBFX_IsVal8
        {
            get
            {
                return ZB_FBFX_isval8;
            }

            set
            {
                ZB_FBFX_isval8 = value;
            }
        }
        public int ZB_FBFX_IsVal9
        {
            get
            {
                return ZB_FBFX_isval9;
            }

            set
            {
                ZB_FBFX_isval9 = value;
            }
        }
        public int ZB_FBFX_IsVal10
        {
            get
            {
                return ZB_FBFX_isval10;
            }

            set
            {
                ZB_FBFX_isval10 = value;
            }
        }
        #endregion

        #region 招标措施项目

        /// <summary>
        /// The ZB_CSXM properties stop at IsVal8, so they match the eight backing fields. There is
        /// no property for slot 9 or above.
        /// </summary>
        public int ZB_CSXM_IsVal1
        {
            get
            {
                return ZB_CSXM_isval1;
            }

            set
            {
                ZB_CSXM_isval1 = value;
            }
        }
        public int ZB_CSXM_IsVal2
        {
            get
            {
                return ZB_CSXM_isval2;
            }

            set
            {
                ZB_CSXM_isval2 = value;
            }
        }
        public int ZB_CSXM_IsVal3
        {
            get
            {
                return ZB_CSXM_isval3;
            }

            set
            {
                ZB_CSXM_isval3 = value;
            }
        }
        public int ZB_CSXM_IsVal4
        {
            get
            {
                return ZB_CSXM_isval4;
            }

            set
            {
                ZB_CSXM_isval4 = value;
            }
        }
        public int ZB_CSXM_IsVal5
        {
            get
            {
                return ZB_CSXM_isval5;
            }

            set
            {
                ZB_CSXM_isval5 = value;
            }
        }
        public int ZB_CSXM_IsVal6
        {
            get
            {
                return ZB_CSXM_isval6;
            }

            set
            {
                ZB_CSXM_isval6 = value;
            }
        }
        public int ZB_CSXM_IsVal7
        {
            get
            {
                return ZB_CSXM_isval7;
            }

            set
            {
                ZB_CSXM_isval7 = value;
            }
        }
        public int ZB_CSXM_IsVal8
        {
            get
            {
                return ZB_CSXM_isval8;
            }

            set
            {
                ZB_CSXM_isval8 = value;
            }
        }
        #endregion

        #region 招标 PSCL
        /// <summary>
        /// The ZB_PSCL properties cover slots 1 to 6 and store any int, including negative values.
        /// </summary>
        public int ZB_PSCL_IsVal1
        {
            get
            {
                return ZB_PSCL_isval1;
            }

            set
            {
                ZB_PSCL_isval1 = value;
            }
        }
        public int ZB_PSCL_IsVal2
        {
            get
            {
                return ZB_PSCL_isval2;
            }

            set
            {
                ZB_PSCL_isval2 = value;
            }
        }
        public int ZB_PSCL_IsVal3
        {
            get
            {
                return ZB_PSCL_isval3;
            }

            set
            {
                ZB_PSCL_isval3 = value;
            }
        }
        public int ZB_PSCL_IsVal4
        {
            get
            {
                return ZB_PSCL_isval4;
            }

            set
            {
                ZB_PSCL_isval4 = value;
            }
        }
        public int ZB_PSCL_IsVal5
        {
            get
            {
                return ZB_PSCL_isval5;
            }

            set
            {
                ZB_PSCL_isval5 = value;
            }
        }
        public int ZB_PSCL_IsVal6
        {
            get
            {
                return ZB_PSCL_isval6;
            }

            set
            {
                ZB_PSCL_isval6 = value;
            }
         }
        #endregion

        #region 招标 ZGJ

        /// <summary>
        /// The ZB_ZGJ properties cover slots 1 to 6. Their numbers match the TB_ZGJ properties one
        /// for one, but they use separate fields.
        /// </summary>
        public int ZB_ZGJ_IsVal1
        {
            get
            {
                return ZB_ZGJ_isval1;
            }

            set
            {
                ZB_ZGJ_isval1 = value;
            }
        }
        public int ZB_ZGJ_IsVal2
        {
            get
            {
                return ZB_ZGJ_isval2;
            }

            set
            {
                ZB_ZGJ_isval2 = value;
            }
        }
        public int ZB_ZGJ_IsVal3
        {
            get
            {
                return ZB_ZGJ_isval3;
            }

            set
            {
                ZB_ZGJ_isval3 = value;
            }
        }
        public int ZB_ZGJ_IsVal4
        {
            get
            {
                return ZB_ZGJ_isval4;
            }

            set
            {
                ZB_ZGJ_isval4 = value;
            }
        }
        public int ZB_ZGJ_IsVal5
        {
            get
            {
                return ZB_ZGJ_isval5;
            }

            set
            {
                ZB_ZGJ_isval5 = value;
            }
        }
        public int ZB_ZGJ_IsVal6
        {
            get
            {
                return ZB_ZGJ_isval6;
            }

            set
            {
                ZB_ZGJ_isval6 = value;
            }
        }
        #endregion

        #region 招标 JGCS
        /// <summary>
        /// The ZB_JGCS properties cover slots 1 to 5. Only the TB_ side has a sixth.
        /// </summary>
        public int ZB_JGCS_IsVal1
        {
            get
            {
                return ZB_JGCS_isval1;
            }

            set
            {
                ZB_JGCS_isval1 = value;
            }
        }
        public int ZB_JGCS_IsVal2
        {
            get
            {
                return ZB_JGCS_isval2;
            }

            set
            {
                ZB_JGCS_isval2 = value;
            }
        }
        public int ZB_JGCS_IsVal3
        {
            get
            {
                return ZB_JGCS_isval3;
            }

            set
            {
                ZB_JGCS_isval3 = value;
            }
        }
        public int ZB_JGCS_IsVal4
        {
            get
            {
                return ZB_JGCS_isval4;
            }

            set
            {
                ZB_JGCS_isval4 = value;
            }
        }
        public int ZB_JGCS_IsVal5
        {
            get
            {
                return ZB_JGCS_isval5;
            }

            set
            {
                ZB_JGCS_isval5 = value;
            }
        }
        #endregion

        #region 招标  安全文明

        /// <summary>
        /// The ZB_AQWM int properties cover slots 1 to 4. The FL and JC properties below reuse the
        /// same numbers for their double and string values.
        /// </summary>
        public int ZB_AQWM_IsVal1
        {
            get
            {
                return ZB_AQWM_isval1;
            }

            set
            {
                ZB_AQWM_isval1 = value;
            }
        }
        public int ZB_AQWM_IsVal2
        {
            get
            {
                return ZB_AQWM_isval2;
            }

            set
            {
                ZB_AQWM_isval2 = value;
            }
        }
        public int ZB_AQWM_IsVal3
        {
            get
            {
                return ZB_AQWM_isval3;
            }

            set
            {
                ZB_AQWM_isval3 = value;
            }
        }
        public int ZB_AQWM_IsVal4
        {
            get
            {
                return ZB_AQWM_isval4;
            }

            set
            {
                ZB_AQWM_isval4 = value;
            }
        }
        /// <summary>
        /// The FL properties expose the ZB_AQWM double fields. Because the setter stores the value
        /// as given, any rounding or range a reader needs has to happen where the value is used.
        /// </summary>
        public double ZB_AQWM_FL1
        {
            get
            {
                return ZB_AQWM_fl1;
            }

            set
            {
                ZB_AQWM_fl1 = value;
            }
        }
        public double ZB_AQWM_FL2
        {
            get
            {
                return ZB_AQWM_fl2;
            }

            set
            {
                ZB_AQWM_fl2 = value;
            }
        }
        public double ZB_AQWM_FL3
        {
            get
            {
                return ZB_AQWM_fl3;
            }

            set
            {
                ZB_AQWM_fl3 = value;
            }
        }
        public double ZB_AQWM_FL4
        {
                get
            {
                return ZB_AQWM_fl4;
            }

            set
            {
                ZB_AQWM_fl4 = value;
            }
        }
        /// <summary>
        /// The JC properties return null for any slot that was never set, and a setter can store
        /// null again after a value was set.
        /// </summary>
        public string ZB_AQWM_JC1
        {
                get
            {
                return ZB_AQWM_jc1;
            }

            set
            {
                ZB_AQWM_jc1 = value;
            }
        }
        public string ZB_AQWM_JC2
        {
                get
            {
                return ZB_AQWM_jc2;
            }

            set
            {
                ZB_AQWM_jc2 = value;
            }
        }
        public string ZB_AQWM_JC3
        {
                get
            {
                return ZB_AQWM_jc3;
            }

            set
            {
                ZB_AQWM_jc3 = value;
            }
        }
        public string ZB_AQWM_JC4
        {
                get
            {
                return ZB_AQWM_jc4;
            }

            set
            {
                ZB_AQWM_jc4 = value;
            }
        }
        #endregion

        #region 招标  规费

        /// <summary>
        /// This property and the two after it are the only ZB_ properties without an index number,
        /// one each for the int, double and string of the GF group.
        /// </summary>
        public int ZB_GF_IsVal
            {
            get
            {
                return ZB_GF_isval;
            }

            set
            {
                ZB_GF_isval = value;
            }
         }
        /// <summary>
        /// This property returns 0.0 until set.
        /// </summary>
        public double ZB_GF_FL
          {
                get
            {
                return ZB_GF_fl;
            }

            set
            {
                ZB_GF_fl = value;
            }
        }
        /// <summary>
        /// This property returns null until set.
        /// </summary>
        public string ZB_GF_JC
          {
                get
            {
                return ZB_GF_jc;
            }

            set
            {
                ZB_GF_jc = value;
            }
        }
        #endregion

        #region  税金

        /// <summary>
        /// The ZB_SJ int properties cover slots 1 to 3, matching the double FL1 to FL3 and string
        /// JC1 to JC3 properties below.
        /// </summary>
        public int ZB_SJ_IsVal1
        {
                get
            {
                return ZB_SJ_isval1;
            }

            set
            {
                ZB_SJ_isval1 = value;
            }
        }
        public int ZB_SJ_IsVal2
        {
                get
            {
                return ZB_SJ_isval2;
            }

            set
            {
                ZB_SJ_isval2 = value;
            }
        }
        public int ZB_SJ_IsVal3
        {
                get
            {
                return ZB_SJ_isval3;
            }

            set
            {
                ZB_SJ_isval3 = value;
            }
        }
        /// <summary>
        /// The ZB_SJ double properties return 0.0 until set and store any double unchanged.
        /// </summary>
        public double ZB_SJ_FL1
        {
                get
            {
                return ZB_SJ_fl1;
            }

            set
            {
                ZB_SJ_fl1 = value;
            }
        }
        public double ZB_SJ_FL2
        {
                get
            {
                return ZB_SJ_fl2;
            }

            set
            {
                ZB_SJ_fl2 = value;
            }
        }
        public double ZB_SJ_FL3
        {
                get
            {
                return ZB_SJ_fl3;
            }

            set
            {
                ZB_SJ_fl3 = value;
            }
        }
        /// <summary>
        /// The ZB_SJ string properties return null until set.
        /// </summary>
        public string ZB_SJ_JC1
        {
                get
            {
                return ZB_SJ_jc1;
            }

            set
            {
                ZB_SJ_jc1 = value;
            }
        }
        public string ZB_SJ_JC2
        {
                get
            {
                return ZB_SJ_jc2;
            }

            set
            {
                ZB_SJ_jc2 = value;
            }
        }
        public string ZB_SJ_JC3
        {
                get
            {
                return ZB_SJ_jc3;
            }

            set
            {
                ZB_SJ_jc3 = value;
            }
        }
        #endregion

        #region 投标分部分项

        /// <summary>
        /// The TB_FBFX properties cover slots 1 to 10, the same range as ZB_FBFX.
        /// </summary>
        public int TB_FBFX_IsVal1
        {
            get
            {
                return TB_FBFX_isval1;
            }

            set
            {
                TB_FBFX_isval1 = value;
            }
        }
        public int TB_FBFX_IsVal2
        {
            get
            {
                return TB_FBFX_isval2;
            }

            set
            {
                TB_FBFX_isval2 = value;
            }
        }
        public int TB_FBFX_IsVal3
        {
            get
            {
                return TB_FBFX_isval3;
            }

            set
            {
                TB_FBFX_isval3 = value;
            }
        }
        public int TB_FBFX_IsVal4
        {
            get
            {
                return TB_FBFX_isval4;
            }

            set
            {
                TB_FBFX_isval4 = value;
            }
        }
        public int TB_FBFX_IsVal5
        {
            get
            {
                return TB_FBFX_isval5;
            }

            set
            {
                TB_FBFX_isval5 = value;
            }
        }
        public int TB_FBFX_IsVal6
        {
            get
            {
                return TB_FBFX_isval6;
            }

            set
            {
                TB_FBFX_isval6 = value;
            }
        }
        public int TB_FBFX_IsVal7
        {
            get
            {
                return TB_FBFX_isval7;
            }

            set
            {
                TB_FBFX_isval7 = value;
            }
        }
        public int TB_FBFX_IsVal8
        {
            get
            {
                return TB_FBFX_isval8;
            }

            set
            {
                TB_FBFX_isval8 = value;
            }
        }
        public int TB_FBFX_IsVal9
        {
            get
            {
                return TB_FBFX_isval9;
            }

            set
            {
                TB_FBFX_isval9 = value;
            }
        }
        public int TB_FBFX_IsVal10
        {
            get
            {
                return TB_FBFX_isval10;
            }

            set
            {
                TB_FBFX_isval10 = value;
            }
         }
        #endregion

        #region 投标措施项目
        /// <summary>
        /// The TB_CSXM properties run from 1 to 14. Code written for the eight-slot ZB_CSXM group
        /// has to be extended if it should also handle slots 9 to 14 here.
        /// </summary>
        public int TB_CSXM_IsVal1
        {
            get
            {
                return TB_CSXM_isval1;
            }

            set
            {
                TB_CSXM_isval1 = value;
            }
        }
        public int TB_CSXM_IsVal2
        {
            get
            {
                return TB_CSXM_isval2;
            }

            set
            {
                TB_CSXM_isval2 = value;
            }
        }
        public int TB_CSXM_IsVal3
        {
            get
            {
                return TB_CSXM_isval3;
            }

            set
            {
                TB_CSXM_isval3 = value;
            }
        }
        public int TB_CSXM_IsVal4
        {
            get
            {
                return TB_CSXM_isval4;
            }

            set
            {
                TB_CSXM_isval4 = value;
            }
        }
        public int TB_CSXM_IsVal5
        {
            get
            {
                return TB_CSXM_isval5;
            }

            set
            {
                TB_CSXM_isval5 = value;
            }
        }
        public int TB_CSXM_IsVal6
        {
            get
            {
                return TB_CSXM_isval6;
            }

            set
            {
                TB_CSXM_isval6 = value;
            }
        }
        public int TB_CSXM_IsVal7
        {
            get
            {
                return TB_CSXM_isval7;
            }

            set
            {
                TB_CSXM_isval7 = value;
            }
        }
        public int TB_CSXM_IsVal8
        {
            get
            {
                return TB_CSXM_isval8;
            }

            set
            {
                TB_CSXM_isval8 = value;
            }
        }
        public int TB_CSXM_IsVal9
        {
            get
            {
                return TB_CSXM_isval9;
            }

            set
            {
                TB_CSXM_isval9 = value;
            }
        }
        public int TB_CSXM_IsVal10
        {
            get
            {
                return TB_CSXM_isval10;
            }

            set
            {
                TB_CSXM_isval10 = value;
            }
        }
        public int TB_CSXM_IsVal11
        {
            get
            {
                return TB_CSXM_isval11;
            }

            set
            {
                TB_CSXM_isval11 = value;
            }
        }
        public int TB_CSXM_IsVal12
        {
            get
            {
                return TB_CSXM_isval12;
            }

            set
            {
                TB_CSXM_isval12 = value;
            }
        }
        public int TB_CSXM_IsVal13
        {
            get
            {
                return TB_CSXM_isval13;
            }

            set
            {
                TB_CSXM_isval13 = value;
            }
        }
        /// <summary>
        /// This is the highest TB_CSXM slot.
        /// </summary>
        public int TB_CSXM_IsVal14
        {
            get
            {
                return TB_CSXM_isval14;
            }

            set
            {
                TB_CSXM_isval14 = value;
            }
        }
        #endregion

        #region 其他项目
        /// <summary>
        /// The TB_QTXM properties cover slots 1 to 13 and have no ZB_ counterpart.
        /// </summary>
        public int TB_QTXM_IsVal1
        {
            get
            {
                return TB_QTXM_isval1;
            }

            set
            {
                TB_QTXM_isval1 = value;
            }
        }
        public int TB_QTXM_IsVal2
        {
            get
            {
                return TB_QTXM_isval2;
            }

            set
            {
                TB_QTXM_isval2 = value;
            }
        }
        public int TB_QTXM_IsVal3
        {
            get
            {
                return TB_QTXM_isval3;
            }

            set
            {
                TB_QTXM_isval3 = value;
            }
        }
        public int TB_QTXM_IsVal4
        {
            get
            {
                return TB_QTXM_isval4;
            }

            set
            {
                TB_QTXM_isval4 = value;
            }
        }
        public int TB_QTXM_IsVal5
        {
            get
            {
                return TB_QTXM_isval5;
            }

            set
            {
                TB_QTXM_isval5 = value;
            }
        }
        public int TB_QTXM_IsVal6
        {
            get
            {
                return TB_QTXM_isval6;
            }

            set
            {
                TB_QTXM_isval6 = value;
            }
        }
        public int TB_QTXM_IsVal7
        {
            get
            {
                return TB_QTXM_isval7;
            }

            set
            {
                TB_QTXM_isval7 = value;
            }
        }
        public int TB_QTXM_IsVal8
        {
            get
            {
                return TB_QTXM_isval8;
            }

            set
            {
                TB_QTXM_isval8 = value;
            }
        }
        public int TB_QTXM_IsVal9
        {
            get
            {
                return TB_QTXM_isval9;
            }

            set
            {
                TB_QTXM_isval9 = value;
            }
        }
        public int TB_QTXM_IsVal10
        {
            get
            {
                return TB_QTXM_isval10;
            }

            set
            {
                TB_QTXM_isval10 = value;
            }
        }
        public int TB_QTXM_IsVal11
        {
            get
            {
                return TB_QTXM_isval11;
            }

            set
            {
                TB_QTXM_isval11 = value;
            }
        }
        public int TB_QTXM_IsVal12
        {
            get
            {
                return TB_QTXM_isval12;
            }

            set
            {
                TB_QTXM_isval12 = value;
            }
        }
        public int TB_QTXM_IsVal13
        {
            get
            {
                return TB_QTXM_isval13;
            }

            set
            {
                TB_QTXM_isval13 = value;
            }
        }
        #endregion

        #region 投标 PSCL
        /// <summary>
        /// The TB_PSCL properties cover slots 1 to 9, while ZB_PSCL stops at 6.
        /// </summary>
        public int TB_PSCL_IsVal1
        {
            get
            {
                return TB_PSCL_isval1;
            }

            set
            {
                TB_PSCL_isval1 = value;
            }
        }
        public int TB_PSCL_IsVal2
        {
            get
            {
                return TB_PSCL_isval2;
            }

            set
            {
                TB_PSCL_isval2 = value;
            }
        }
        public int TB_PSCL_IsVal3
        {
            get
            {
                return TB_PSCL_isval3;
            }

            set
            {
                TB_PSCL_isval3 = value;
            }
        }
        public int TB_PSCL_IsVal4
        {
            get
            {
                return TB_PSCL_isval4;
            }

            set
            {
                TB_PSCL_isval4 = value;
            }
        }
        public int TB_PSCL_IsVal5
        {
            get
            {
                return TB_PSCL_isval5;
            }

            set
            {
                TB_PSCL_isval5 = value;
            }
        }
        public int TB_PSCL_IsVal6
        {
            get
            {
                return TB_PSCL_isval6;
            }

            set
            {
                TB_PSCL_isval6 = value;
            }
        }
        public int TB_PSCL_IsVal7
        {
            get
            {
                return TB_PSCL_isval7;
            }

            set
            {
                TB_PSCL_isval7 = value;
            }
        }
        public int TB_PSCL_IsVal8
        {
            get
            {
                return TB_PSCL_isval8;
            }

            set
            {
                TB_PSCL_isval8 = value;
            }
        }
        /// <summary>
        /// This is the last TB_PSCL slot.
        /// </summary>
        public int TB_PSCL_IsVal9
        {
            get
            {
                return TB_PSCL_isval9;
            }
            set
            {
                TB_PSCL_isval9 = value;
            }
        }
        #endregion

        #region 投标 ZGJ

        /// <summary>
        /// The TB_ZGJ properties cover slots 1 to 6.
        /// </summary>
        public int TB_ZGJ_IsVal1
        {
            get
            {
                return TB_ZGJ_isval1;
            }

            set
            {
                TB_ZGJ_isval1 = value;
            }
        }
        public int TB_ZGJ_IsVal2
        {
            get
            {
                return TB_ZGJ_isval2;
            }

            set
            {
                TB_ZGJ_isval2 = value;
            }
        }
        public int TB_ZGJ_IsVal3
        {
            get
            {
                return TB_ZGJ_isval3;
            }

            set
            {
                TB_ZGJ_isval3 = value;
            }
        }
        public int TB_ZGJ_IsVal4
        {
            get
            {
                return TB_ZGJ_isval4;
            }

            set
            {
                TB_ZGJ_isval4 = value;
            }
        }
        public int TB_ZGJ_IsVal5
        {
            get
            {
                return TB_ZGJ_isval5;
            }

            set
            {
                TB_ZGJ_isval5 = value;
            }
        }
        public int TB_ZGJ_IsVal6
        {
            get
            {
                return TB_ZGJ_isval6;
            }

            set
            {
                TB_ZGJ_isval6 = value;
            }
        }
        #endregion

        #region 投标 JGCS
        /// <summary>
        /// The TB_JGCS properties cover slots 1 to 6, and slot 6 has no ZB_JGCS counterpart.
        /// </summary>
        public int TB_JGCS_IsVal1
        {
            get
            {
                return TB_JGCS_isval1;
            }

            set
            {
                TB_JGCS_isval1 = value;
            }
        }
        public int TB_JGCS_IsVal2
        {
            get
            {
                return TB_JGCS_isval2;
            }

            set
            {
                TB_JGCS_isval2 = value;
            }
        }
        public int TB_JGCS_IsVal3
        {
            get
            {
                return TB_JGCS_isval3;
            }

            set
            {
                TB_JGCS_isval3 = value;
            }
        }
        public int TB_JGCS_IsVal4
        {
            get
            {
                return TB_JGCS_isval4;
            }

            set
            {
                TB_JGCS_isval4 = value;
            }
        }
        public int TB_JGCS_IsVal5
        {
            get
            {
                return TB_JGCS_isval5;
            }

            set
            {
                TB_JGCS_isval5 = value;
            }
        }
        public int TB_JGCS_IsVal6
        {
            get
            {
                return TB_JGCS_isval6;
            }

            set
            {
                TB_JGCS_isval6 = value;
            }
        }
        #endregion

        #region 规费税金

        /// <summary>
        /// The TB_GFSJ properties cover slots 1 to 4, all of them int values.
        /// </summary>
        public int TB_GFSJ_IsVal1
        {
            get
            {
                return TB_GFSJ_isval1;
            }

            set
            {
                TB_GFSJ_isval1 = value;
            }
        }
        public int TB_GFSJ_IsVal2
        {
            get
            {
                return TB_GFSJ_isval2;
            }

            set
            {
                TB_GFSJ_isval2 = value;
            }
        }
        public int TB_GFSJ_IsVal3
        {
            get
            {
                return TB_GFSJ_isval3;
            }

            set
            {
                TB_GFSJ_isval3 = value;
            }
        }
        public int TB_GFSJ_IsVal4
        {
            get
            {
                return TB_GFSJ_isval4;
            }

            set
            {
                TB_GFSJ_isval4 = value;
            }
        }
        #endregion

        #region 投标 JRG

        /// <summary>
        /// The TB_JRG properties cover slots 1 to 9.
        /// </summary>
        public int TB_JRG_IsVal1
        {
            get
            {
                return TB_JRG_isval1;
            }

            set
            {
                TB_JRG_isval1 = value;
            }
        }
        public int TB_JRG_IsVal2
        {
            get
            {
                return TB_JRG_isval2;
            }

            set
            {
                TB_JRG_isval2 = value;
            }
        }
        public int TB_JRG_IsVal3
        {
            get
            {
                return TB_JRG_isval3;
            }

            set
            {
                TB_JRG_isval3 = value;
            }
        }
        public int TB_JRG_IsVal4
        {
            get
            {
                return TB_JRG_isval4;
            }

            set
            {
                TB_JRG_isval4 = value;
            }
        }
        public int TB_JRG_IsVal5
        {
            get
            {
                return TB_JRG_isval5;
            }

            set
            {
                TB_JRG_isval5 = value;
            }
        }
        public int TB_JRG_IsVal6
        {
            get
            {
                return TB_JRG_isval6;
            }

            set
            {
                TB_JRG_isval6 = value;
            }
        }
        public int TB_JRG_IsVal7
        {
            get
            {
                return TB_JRG_isval7;
            }

            set
            {
                TB_JRG_isval7 = value;
            }
        }
        public int TB_JRG_IsVal8
        {
            get
            {
                return TB_JRG_isval8;
            }

            set
            {
                TB_JRG_isval8 = value;
            }
        }
        public int TB_JRG_IsVal9
        {
            get
            {
                return TB_JRG_isval9;
            }

            set
            {
                TB_JRG_isval9 = value;
            }
        }
        #endregion

        #region 投标人材机

        /// <summary>
        /// The TB_RCJ properties cover slots 1 to 5.
        /// </summary>
        public int TB_RCJ_IsVal1
        {
            get
            {
                return TB_RCJ_isval1;
            }

            set
            {
                TB_RCJ_isval1 = value;
            }
        }
        public int TB_RCJ_IsVal2
        {
            get
            {
                return TB_RCJ_isval2;
            }

            set
            {
                TB_RCJ_isval2 = value;
            }
        }
        public int TB_RCJ_IsVal3
        {
            get
            {
                return TB_RCJ_isval3;
            }

            set
            {
                TB_RCJ_isval3 = value;
            }
        }
        public int TB_RCJ_IsVal4
        {
            get
            {
                return TB_RCJ_isval4;
            }

            set
            {
                TB_RCJ_isval4 = value;
            }
        }
        public int TB_RCJ_IsVal5
        {
            get
            {
                return TB_RCJ_isval5;
            }

            set
            {
                TB_RCJ_isval5 = value;
            }
        }
        #endregion

        #region SXJ

        /// <summary>
        /// The SXJ properties use capitalised names over lower-case sxj_ fields, five per block,
        /// for blocks 1 to 9.
        /// </summary>
        public int SXJ_GLFLR_IsVal1
        {
            get
            {
                return sxj_GLFLR_isval1;
            }

            set
            {
                sxj_GLFLR_isval1 = value;
            }
        }
        /// <summary>
        /// This property reads and writes a double that is separate from the LRFL value of the same
        /// block.
        /// </summary>
        public double SXJ_GLFLR_GLFL1
        {
            get
            {
                return sxj_GLFLR_GLFL1;
            }

            set
            {
                sxj_GLFLR_GLFL1 = value;
            }
        }
        /// <summary>
        /// This property stores any double, including 0.0, negative values and NaN, without
        /// checking it.
        /// </summary>
        public double SXJ_GLFLR_LRFL1
        {
            get
            {
                return sxj_GLFLR_LRFL1;
            }

            set
            {
                sxj_GLFLR_LRFL1 = value;
            }
        }
        /// <summary>
        /// This property is null until set. It is stored apart from the LRJC string of the same
        /// block.
        /// </summary>
        public string SXJ_GLFLR_GLFJC1
        {
            get
            {
                return sxj_GLFLR_GLFJC1;
            }

            set
            {
                sxj_GLFLR_GLFJC1 = value;
            }
        }
        /// <summary>
        /// This property returns null for a block that was never filled.
        /// </summary>
        public string SXJ_GLFLR_LRJC1
        {
            get
            {
                return sxj_GLFLR_LRJC1;
            }

            set
            {
                sxj_GLFLR_LRJC1 = value;
            }
        }
        /// <summary>
        /// Block 2's five properties start here and repeat block 1's order. The same layout
        /// continues through block 9.
        /// </summary>
        public int SXJ_GLFLR_IsVal2
        {
            get
            {
                return sxj_GLFLR_isval2;
            }

            set
            {
                sxj_GLFLR_isval2 = value;
            }
        }
        public double SXJ_GLFLR_GLFL2
        {
            get
            {
                return sxj_GLFLR_GLFL2;
            }

            set
            {
                sxj_GLFLR_GLFL2 = value;
            }
        }
        public double SXJ_GLFLR_LRFL2
        {
            get
            {
                return sxj_GLFLR_LRFL2;
            }

            set
            {
                sxj_GLFLR_LRFL2 = value;
            }
        }
        public string SXJ_GLFLR_GLFJC2
        {
            get
            {
                return sxj_GLFLR_GLFJC2;
            }

            set
            {
                sxj_GLFLR_GLFJC2 = value;
            }
        }
        public string SXJ_GLFLR_LRJC2
        {
            get
            {
                return sxj_GLFLR_LRJC2;
            }

            set
            {
                sxj_GLFLR_LRJC2 = value;
            }
        }
        public int SXJ_GLFLR_IsVal3
        {
            get
            {
                return sxj_GLFLR_isval3;
            }

            set
            {
                sxj_GLFLR_isval3 = value;
            }
        }
        public double SXJ_GLFLR_GLFL3
        {
            get
            {
                return sxj_GLFLR_GLFL3;
            }

            set
            {
                sxj_GLFLR_GLFL3 = value;
            }
        }
        public double SXJ_GLFLR_LRFL3
        {
            get
            {
                return sxj_GLFLR_LRFL3;
            }

            set
            {
                sxj_GLFLR_LRFL3 = value;
            }
        }
        public string SXJ_GLFLR_GLFJC3
        {
            get
            {
                return sxj_GLFLR_GLFJC3;
            }

            set
            {
                sxj_GLFLR_GLFJC3 = value;
            }
        }
        public string SXJ_GLFLR_LRJC3
        {
            get
            {
                return sxj_GLFLR_LRJC3;
            }

            set
            {
                sxj_GLFLR_LRJC3 = value;
            }
        }
        public int SXJ_GLFLR_IsVal4
        {
            get
            {
                return sxj_GLFLR_isval4;
            }

            set
            {
                sxj_GLFLR_isval4 = value;
            }
        }
        public double SXJ_GLFLR_GLFL4
        {
            get
            {
                return sxj_GLFLR_GLFL4;
            }

            set
            {
                sxj_GLFLR_GLFL4 = value;
            }
        }
        public double SXJ_GLFLR_LRFL4
        {
            get
            {
                return sxj_GLFLR_LRFL4;
            }

            set
            {
                sxj_GLFLR_LRFL4 = value;
            }
        }
        public string SXJ_GLFLR_GLFJC4
        {
            get
            {
                return sxj_GLFLR_GLFJC4;
            }

            set
            {
                sxj_GLFLR_GLFJC4 = value;
            }
        }
        public string SXJ_GLFLR_LRJC4
        {
            get
            {
                return sxj_GLFLR_LRJC4;
            }

            set
            {
                sxj_GLFLR_LRJC4 = value;
            }
        }
        public int SXJ_GLFLR_IsVal5
        {
            get
            {
                return sxj_GLFLR_isval5;
            }

            set
            {
                sxj_GLFLR_isval5 = value;
            }
        }
        public double SXJ_GLFLR_GLFL5
        {
            get
            {
                return sxj_GLFLR_GLFL5;
            }

            set
            {
                sxj_GLFLR_GLFL5 = value;
            }
        }
        public double SXJ_GLFLR_LRFL5
        {
            get
            {
                return sxj_GLFLR_LRFL5;
            }

            set
            {
                sxj_GLFLR_LRFL5 = value;
            }
        }
        public string SXJ_GLFLR_GLFJC5
        {
            get
            {
                return sxj_GLFLR_GLFJC5;
            }

            set
            {
                sxj_GLFLR_GLFJC5 = value;
            }
        }
        public string SXJ_GLFLR_LRJC5
        {
            get
            {
                return sxj_GLFLR_LRJC5;
            }

            set
            {
                sxj_GLFLR_LRJC5 = value;
            }
        }
        public int SXJ_GLFLR_IsVal6
        {
            get
            {
                return sxj_GLFLR_isval6;
            }

            set
            {
                sxj_GLFLR_isval6 = value;
            }
        }
        public double SXJ_GLFLR_GLFL6
        {
            get
            {
                return sxj_GLFLR_GLFL6;
            }

            set
            {
                sxj_GLFLR_GLFL6 = value;
            }
        }
        public double SXJ_GLFLR_LRFL6
        {
            get
            {
                return sxj_GLFLR_LRFL6;
            }

            set
            {
                sxj_GLFLR_LRFL6 = value;
            }
        }
        public string SXJ_GLFLR_GLFJC6
        {
            get
            {
                return sxj_GLFLR_GLFJC6;
            }

            set
            {
                sxj_GLFLR_GLFJC6 = value;
            }
        }
        public string SXJ_GLFLR_LRJC6
        {
            get
            {
                return sxj_GLFLR_LRJC6;
            }

            set
            {
                sxj_GLFLR_LRJC6 = value;
            }
        }
        public int SXJ_GLFLR_IsVal7
        {
            get
            {
                return sxj_GLFLR_isval7;
            }

            set
            {
                sxj_GLFLR_isval7 = value;
            }
        }
        public double SXJ_GLFLR_GLFL7
        {
            get
            {
                return sxj_GLFLR_GLFL7;
            }

            set
            {
                sxj_GLFLR_GLFL7 = value;
            }
        }
        public double SXJ_GLFLR_LRFL7
        {
            get
            {
                return sxj_GLFLR_LRFL7;
            }

            set
            {
                sxj_GLFLR_LRFL7 = value;
            }
        }
        public string SXJ_GLFLR_GLFJC7
        {
            get
            {
                return sxj_GLFLR_GLFJC7;
            }

            set
            {
                sxj_GLFLR_GLFJC7 = value;
            }
        }
        public string SXJ_GLFLR_LRJC7
        {
            get
            {
                return sxj_GLFLR_LRJC7;
            }

            set
            {
                sxj_GLFLR_LRJC7 = value;
            }
        }
        public int SXJ_GLFLR_IsVal8
        {
            get
            {
                return sxj_GLFLR_isval8;
            }

            set
            {
                sxj_GLFLR_isval8 = value;
            }
        }
        public double SXJ_GLFLR_GLFL8
        {
            get
            {
                return sxj_GLFLR_GLFL8;
            }

            set
            {
                sxj_GLFLR_GLFL8 = value;
            }
        }
        public double SXJ_GLFLR_LRFL8
        {
            get
            {
                return sxj_GLFLR_LRFL8;
            }

            set
            {
                sxj_GLFLR_LRFL8 = value;
            }
        }
        public string SXJ_GLFLR_GLFJC8
        {
            get
            {
                return sxj_GLFLR_GLFJC8;
            }

            set
            {
                sxj_GLFLR_GLFJC8 = value;
            }
        }
        public string SXJ_GLFLR_LRJC8
        {
            get
            {
                return sxj_GLFLR_LRJC8;
            }

            set
            {
                sxj_GLFLR_LRJC8 = value;
            }
        }
        /// <summary>
        /// Block 9's properties are the last of the numbered SXJ set.
        /// </summary>
        public int SXJ_GLFLR_IsVal9
        {
            get
            {
                return sxj_GLFLR_isval9;
            }

            set
            {
                sxj_GLFLR_isval9 = value;
            }
        }
        public double SXJ_GLFLR_GLFL9
        {
            get
            {
                return sxj_GLFLR_GLFL9;
            }

            set
            {
                sxj_GLFLR_GLFL9 = value;
            }
        }
        public double SXJ_GLFLR_LRFL9
        {
            get
            {
                return sxj_GLFLR_LRFL9;
            }

            set
            {
                sxj_GLFLR_LRFL9 = value;
            }
        }
        public string SXJ_GLFLR_GLFJC9
        {
            get
            {
                return sxj_GLFLR_GLFJC9;
            }

            set
            {
                sxj_GLFLR_GLFJC9 = value;
            }
        }
        public string SXJ_GLFLR_LRJC9
        {
            get
            {
                return sxj_GLFLR_LRJC9;
            }

            set
            {
                sxj_GLFLR_LRJC9 = value;
            }
        }
        /// <summary>
        /// The getter returns the list instance held by this object, not a copy, so items that
        /// callers add or remove change this object's contents.
        /// </summary>
        public List<IsValidate_SXJ_CSXMDO> IsValidate_SXJ_CSXMList
        {
            get
            {
                return sxj_csxmlist;
            }

            // The setter stores the reference it receives, so the caller and this object then
            // share one list. Passing null makes the getter return null, and a later Add on the
            // result throws a NullReferenceException.
            set
            {
                sxj_csxmlist = value;
            }
        }
        /// <summary>
        /// This list and IsValidate_SXJ_RCJCLList share an element type but are created as separate
        /// instances. They stay separate unless a caller assigns the same list to both.
        /// </summary>
        public List<IsValidate_SXJ_RCJDO> IsValidate_SXJ_RCJRGFList
        {
            get
            {
                return sxj_rcjrgflist;
            }

            // As with the other list setters, the incoming reference is kept as is, and null is
            // accepted.
            set
            {
                sxj_rcjrgflist = value;
            }
        }
        /// <summary>
        /// The getter returns the empty list made by the constructor until the setter replaces it.
        /// </summary>
        public List<IsValidate_SXJ_RCJDO> IsValidate_SXJ_RCJCLList
        {
            get
            {
                return sxj_rcjcllist;
            }

            // Replacing this list drops this object's reference to the previous one. Anyone who
            // kept the previous list sees none of the later changes.
            set
            {
                sxj_rcjcllist = value;
            }
        }

        /// <summary>
        /// This property exposes the unprefixed int field, which is 0 until set and is independent
        /// of every other FBFX and CSXM slot.
        /// </summary>
        public int FBFX_CSXM_IsVal
        {
            get
            {
                return FBFX_CSXM_isval;
            }

            set
            {
                FBFX_CSXM_isval = value;
            }
        }
        #endregion
    }
}
