/*
 * Holds one serializable row of six string values, a property for each, with no logic and no
 * validation. Every value starts as null, and ZHHJ is not derived from ShuLiang or ZHDJ here.
 */
using System;


namespace Code.DOF
{
    [Serializable]
    public class JRGDO
    {
        /// <summary>
        /// Numbers are kept as strings, so the caller's formatting is preserved as given.
        /// </summary>
        private string xuhao;
        private string thename;
        private string danwei;
        private string shuliang;
        private string zhdj;
        private string zhhj;

        public JRGDO()
        {}
        #region Model
        public string XuHao
		{
			set{ xuhao=value;}
			get{return xuhao;}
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
        #endregion Model
    }
}
