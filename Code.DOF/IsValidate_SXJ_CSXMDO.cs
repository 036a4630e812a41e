/*
 * Holds one detail line's values as a serializable record whose public properties simply store and
 * return private fields, with an integer validity flag. Nothing here validates or computes
 * anything, so callers may set and read properties in any order.
 */
using System;

namespace Code.DOF
{
    /// <summary>
    /// 明细行项目是否有效
    /// </summary>
    [Serializable]
    public class IsValidate_SXJ_CSXMDO
    {
        /// <summary>
        /// A new instance has null strings, FL at 0.0 and IsVal at 0 until the properties are set.
        /// </summary>
        public IsValidate_SXJ_CSXMDO()
        { }

        #region Model
        private string qdzy;
        private string dezy;
        private string xh;
        private string jc;
        private double fl;
        /// <summary>
        /// IsVal is an int, not a bool, and no range is enforced, so any integer is accepted as
        /// given.
        /// </summary>
        private int isval;

        /// <summary>
        /// 清单专业
        /// </summary>
        public string QDZY
        {
            set { qdzy = value; }
            get { return qdzy; }
        }
        /// <summary>
        /// 定额专业
        /// </summary>
        public string DEZY
        {
            set { dezy = value; }
            get { return dezy; }
        }
        /// <summary>
        /// 物资编号
        /// </summary>
        public string XH
        {
            set { xh = value; }
            get { return xh; }
        }
        public string JC
        {
            set { jc = value; }
            get { return jc; }
        }
        /// <summary>
        /// 工程量
        /// </summary>
        public double FL
        {
            set { fl = value; }
            get { return fl; }
        }
        /// <summary>
        /// 是否有效
        /// </summary>
        public int IsVal
        {
            set { isval = value; }
            get { return isval; }
        }
        #endregion Model
    }
}
