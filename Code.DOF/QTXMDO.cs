/*
 * Serializable row of eight string properties and one integer, all plain field-backed get and set.
 * GCDO stores these rows in QTXMList. Quantity and price values stay as unparsed text, and no
 * member computes ZHHJ from ShuLiang and ZHDJ.
 */
using System;

namespace Code.DOF
{
    //设计模拟阶段的其他类实体的相关字段
    [Serializable]
    public class QTXMDO
    {
        private string xuhao;

        public string XuHao
        {
            get { return xuhao; }
            set { xuhao = value; }
        }
        private string thename;

        public string TheName
        {
            get { return thename; }
            set { thename = value; }
        }
        private string danwei;

        public string DanWei
        {
            get { return danwei; }
            set { danwei = value; }
        }
        private string shuliang;

        public string ShuLiang
        {
            get { return shuliang; }
            set { shuliang = value; }
        }
        private string zhdj;

        public string ZHDJ
        {
            get { return zhdj; }
            set { zhdj = value; }
        }
        private string zhhj;

        public string ZHHJ
        {
            get { return zhhj; }
            set { zhhj = value; }
        }
        /// <summary>
        /// An integer that defaults to 0. It is stored independently of the string LeiXing, and
        /// nothing here keeps the two consistent.
        /// </summary>
        private int theType;

        public int TheType
        {
            get { return theType; }
            set { theType = value; }
        }
        private string leixing;

        public string LeiXing
        {
            get { return leixing; }
            set { leixing = value; }
        }
        private string beizhu;

        public string BeiZhu
        {
            get { return beizhu; }
            set { beizhu = value; }
        }
       
    }
}
