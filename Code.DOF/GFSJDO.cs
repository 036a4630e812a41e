/*
 * Serializable row with six string properties, each backed by a private field with no validation
 * or parsing. GCDO keeps these rows in its GFSJList. Nothing here relates JC, FL and JinE to one
 * another, so any arithmetic between them is left to callers.
 */
using System;


namespace Code.DOF
{
    //设计模拟阶段的规费实营业税的相关字段
    [Serializable]
    public class GFSJDO
    {
        private string xuhao;
        public string XuHao
        {
            get { return xuhao; }
            set { xuhao = value; }
        }
        private string daihao;
        public string DaiHao
        {
            get { return daihao; }
            set { daihao = value; }
        }
        private string thename;
        public string TheName
        {
            get { return thename; }
            set { thename = value; }
        }
        private string jc;
        public string JC
        {
            get { return jc; }
            set { jc = value; }
        }
        private string fl;
        public string FL
        {
            get { return fl; }
            set { fl = value; }
        }
        /// <summary>
        /// The amount is kept as text, so callers must parse it before summing.
        /// </summary>
        private string jine;
        public string JinE
        {
            get { return jine; }
            set { jine = value; }
        }
       
        
    }
}
