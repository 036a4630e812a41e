/*
 * Holds one record of six string values as a serializable data object with a property for each
 * field; it has no logic, and every value starts as null because the empty constructor assigns
 * nothing.
 */
using System;


namespace Code.DOF
{
    [Serializable]
    public class CLSBZGJDO
    {
        /// <summary>
        /// All fields are strings, so any numbers in them stay as text until a caller parses them.
        /// </summary>
        private string xuhao;
        private string bianhao;
        private string thename;
        private string danwei;
        private string zhdj;
        private string zhhj;

        public CLSBZGJDO()
		{}

        #region Model
        public string XuHao
		{
			set{ xuhao=value;}
			get{return xuhao;}
		}
		public string BianHao
		{
			set{ bianhao=value;}
			get{return bianhao;}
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
        #endregion Model
    }
}
