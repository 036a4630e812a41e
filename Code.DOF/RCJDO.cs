/*
 * Holds one serializable record of five string values, a property for each, with no logic. Values
 * start as null and are never parsed, so DJ stays text.
 */
using System;


namespace Code.DOF
{
    [Serializable]
    public class RCJDO
    {
        private string bianhao;
        private string thename;
        private string dw;
        private string dj;
        /// <summary>
        /// TheType has no fixed set of values in this class; any string is accepted.
        /// </summary>
        private string thetype;

        public RCJDO()
        {}
        #region Model
        public string BianHao
        {
            set { bianhao = value; }
            get { return bianhao; }
        }
        public string TheName
		{
			set{ thename=value;}
			get{return thename;}
		}
		public string DW
		{
			set{ dw=value;}
			get{return dw;}
		}
		public string DJ
		{
			set{ dj=value;}
			get{return dj;}
        }


        public string TheType
        {
            set { thetype = value; }
            get { return thetype; }
        }
        #endregion Model
    }
}
