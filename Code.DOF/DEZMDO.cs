/*
 * Holds one serializable record of six string values plus a list of DEZM_RCJDO children, with no
 * logic of its own. It is the middle level of the tree: CSXMDO and FBFXDO keep lists of these
 * records. Values are stored as text and are never parsed here.
 */
using System;
using System.Collections.Generic;


namespace Code.DOF
{
    [Serializable]
    public class DEZMDO
    {
        private string bianhao;
        private string zylb;
        /// <summary>
        /// The _JC and _FL values come in pairs, GLF and LR, and are stored independently; nothing
        /// here combines them.
        /// </summary>
        private string glf_jc;
        private string glf_fl;
        private string lr_jc;
        private string lr_fl;
        private List<DEZM_RCJDO> dezm_RCJList;

        /// <summary>
        /// Only the child list is allocated, so callers can add to DEZM_RCJList at once; the string
        /// fields stay null until set.
        /// </summary>
        public DEZMDO()
        {
            dezm_RCJList = new List<DEZM_RCJDO>();
        }

        #region Model
        public string BianHao
		{
			set{ bianhao=value;}
			get{return bianhao;}
		}
		public string ZYLB
		{
			set{ zylb=value;}
			get{return zylb;}
		}
		public string GLF_JC
		{
			set{ glf_jc=value;}
			get{return glf_jc;}
		}
		public string GLF_FL
		{
			set{ glf_fl=value;}
			get{return glf_fl;}
		}
		public string LR_JC
		{
			set{ lr_jc=value;}
			get{return lr_jc;}
		}
		public string LR_FL
		{
			set{ lr_fl=value;}
			get{return lr_fl;}
        }
        /// <summary>
        /// Assigning replaces the whole list object, including with null, which later Add calls
        /// would then fail on.
        /// </summary>
        public List<DEZM_RCJDO> DEZM_RCJList
        {
            get { return dezm_RCJList; }
            set { dezm_RCJList = value; }
        }
        #endregion Model
    }
}
