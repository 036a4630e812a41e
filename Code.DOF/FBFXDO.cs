/*
 * Holds one serializable row of seventeen string values, a list of string amounts and a list of
 * nested DEZMDO records. The constructor creates both lists empty, so a caller can append to them
 * at once, while each string stays null until set. Nothing is computed or checked: ZHHJ is not
 * derived from ZHDJ and ShuLiang, and the fee columns are not summed, so any totals must be set by
 * the caller. Numbers are kept as text, which preserves whatever formatting the caller supplied.
 */
using System;
using System.Collections.Generic;


namespace Code.DOF
{
    [Serializable]
    public class FBFXDO
    {
        private string xuhao;
        private string bianma;
        private string thename;
        private string danwei;
        private string shuliang;
        private string zhdj;
        private string zhhj;
        /// <summary>
        /// Eleven separate fee columns follow, each stored on its own with no relation to ZHHJ
        /// enforced here.
        /// </summary>
        private string rgf;
        private string clf;
        private string jxf;
        private string zcf;
        private string sbf;
        private string glf;
        private string lrf;
        private string fxf;
        private string gf;
        private string sj;
        /// <summary>
        /// A free-length list of amounts as strings; how many entries and what order they take is
        /// left entirely to the caller.
        /// </summary>
        private List<string> itemJE;
        private List<DEZMDO> dezmlist;

        /// <summary>
        /// Both lists are allocated here, so a new row reports zero amounts and zero nested
        /// records, not null.
        /// </summary>
        public FBFXDO()
        {
            this.dezmlist = new List<DEZMDO>();
            itemJE = new List<string>();
        }


        #region Model
        public string XuHao
        {
            set { xuhao = value; }
            get { return xuhao; }
        }
		public string BianMa
		{
			set{ bianma=value;}
			get{return bianma;}
		}
		public string TheName
		{
			set{ thename=value;}
			get{return thename;}
		}
		public string DanWei
		{
			set{ danwei=value;}
			get{return danwei;}
		}
		public string ShuLiang
		{
			set{ shuliang=value;}
			get{return shuliang;}
		}
		public string ZHDJ
		{
			set{ zhdj=value;}
			get{return zhdj;}
		}
		public string ZHHJ
		{
			set{ zhhj=value;}
			get{return zhhj;}
		}
		public string RGF
		{
			set{ rgf=value;}
			get{return rgf;}
		}
		public string CLF
		{
			set{ clf=value;}
			get{return clf;}
		}
		public string JXF
		{
			set{ jxf=value;}
			get{return jxf;}
		}
		public string ZCF
		{
			set{ zcf=value;}
			get{return zcf;}
		}
		public string SBF
		{
			set{ sbf=value;}
			get{return sbf;}
		}
		public string GLF
		{
			set{ glf=value;}
			get{return glf;}
		}
		public string LRF
		{
			set{ lrf=value;}
			get{return lrf;}
		}
		public string FXF
		{
			set{ fxf=value;}
			get{return fxf;}
		}
		public string GF
		{
			set{ gf=value;}
			get{return gf;}
		}
		public string SJ
		{
			set{ sj=value;}
			get{return sj;}
        }
        /// <summary>
        /// The setter stores the caller's list itself, not a copy, so the two stay linked.
        /// </summary>
        public List<string> ItemJE
        {
            get { return itemJE; }
            set { itemJE = value; }
        }
        /// <summary>
        /// Same behaviour as ItemJE: the list object is replaced whole, and null is accepted.
        /// </summary>
        public List<DEZMDO> DEZMList
        {
            get { return dezmlist; }
            set { dezmlist = value; }
        }
        #endregion Model
    }
}
