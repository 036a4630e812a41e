/*
 * Carries one row of a structural-materials list as serializable text fields exposed through
 * get/set properties. Price and quantity are kept as strings too, so no parsing or arithmetic
 * happens here, and callers must convert ZHDJ and ZHHJ before calculating.
 */
using System;

namespace Code.DOF
{
     /// <summary>
    /// 结构材料上报List集合--新建DOF类  2015-5-29 18:48:57   
    /// </summary>
    [Serializable]
    public class JGCLSBDO
    {
        /// <summary>
        /// Leaves all six fields null until they are set.
        /// </summary>
        public JGCLSBDO()
        {

        }

		#region Model
		private string xuhao;
		private string bianhao;
		private string thename;
		private string danwei;
		private string zhdj;
		private string zhhj;
		/// <summary>
		/// 序号
		/// </summary>
		public string XuHao
		{
			set{ xuhao=value;}
			get{return xuhao;}
		}
		/// <summary>
		/// 编号
		/// </summary>
		public string BianHao
		{
			set{ bianhao=value;}
			get{return bianhao;}
		}
		/// <summary>
		/// 名称
		/// </summary>
		public string TheName
		{
			set{ thename=value;}
			get{return thename;}
		}
		/// <summary>
		/// 单位
		/// </summary>
		public string DanWei
		{
			set{ danwei=value;}
			get{return danwei;}
		}
        /// <summary>
        /// 供价[主措材料单价]
        /// </summary>
        public string ZHDJ
        {
            // No format check is made, so empty or non-numeric text is stored unchanged.
            set { zhdj = value; }
            get { return zhdj; }
        }
        /// <summary>
        /// 供量[主措材料工程量]
        /// </summary>
        public string ZHHJ
        {
            set { zhhj = value; }
            get { return zhhj; }
        }
		#endregion Model
    }
}
