/*
 * Holds one row of string values plus a list of nested DEZMDO records, as a serializable data
 * object. A caller fills the properties and appends to DEZMList. No value is checked or converted
 * here, so any numbers stay as text. The nested records carry their own lists of DEZM_RCJDO, which
 * makes a three-level tree that serializes as one unit.
 */
using System;
using System.Collections.Generic;


namespace Code.DOF
{
    [Serializable]
    public class CSXMDO
    {
        private string thetype;//列类型<(定，计)工程量，直接费（定,计），人工费（定，计）....>
        private string xuhao;
        private string leiBie;
        private string bianma;
        private string thename;
        private string danwei;
        private string shuliang;
        private string zhdj;
        private string zhhj;
        /// <summary>
        /// JC and FL are kept side by side with no link enforced between them here; any sum built
        /// from them happens in calling code.
        /// </summary>
        private string jc;
        private string fl;
        /// <summary>
        /// Created in the constructor, so a new instance never returns null from DEZMList unless a
        /// caller assigns null.
        /// </summary>
        private List<DEZMDO> dezmlist;

        /// <summary>
        /// Only the list is allocated; every string property starts as null.
        /// </summary>
        public CSXMDO()
        {
            this.dezmlist = new List<DEZMDO>();
        }
        #region Model

        public string TheType
        {
            set { thetype = value; }
            get { return thetype; }
        }

        public string XuHao
		{
			set{ xuhao=value;}
			get{return xuhao;}
		}
		public string LeiBie
		{
			set{ leiBie=value;}
			get{return leiBie;}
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
		public string JC
		{
			set{ jc=value;}
			get{return jc;}
		}
		public string FL
		{
			set{ fl=value;}
			get{return fl;}
		}
        /// <summary>
        /// The setter swaps in the caller's list object itself, so later changes the caller makes
        /// to that list show up here too.
        /// </summary>
        public List<DEZMDO> DEZMList
        {
            get { return dezmlist; }
            set { dezmlist = value; }
        }

        #endregion Model
    }
}
