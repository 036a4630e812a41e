/*
 * Serializable row with six string properties, each backed by a private field with plain get and
 * set. GCDO holds these rows in PsclList, which its constructor creates empty. No field is parsed
 * or validated.
 */
using System;


namespace Code.DOF
{
    //设计模拟阶段的排水处理的相关字段
    [Serializable]
    public class PSCLDO
    {
        private string xuhao;

        public string XuHao
        {
            get { return xuhao; }
            set { xuhao = value; }
        }
        private string bianhao;

        public string BianHao
        {
            get { return bianhao; }
            set { bianhao = value; }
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
        /// <summary>
        /// Both price fields are text, so callers must parse them before any calculation. Nothing
        /// checks ZHHJ against ZHDJ.
        /// </summary>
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
       
    }
}
