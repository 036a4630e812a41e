/*
 * Serializable data holder for three string values, each stored in a private field by a plain
 * property with no checks.
 */
using System;

namespace Code.DOF
{
    //对人工、材料、机械一系列对象进行判断是否已经注册了人材机的实体字段

    [Serializable]
    public class DEZM_RCJDO
    {
        /// <summary>
        /// Leaves every field null until a caller assigns it.
        /// </summary>
        public DEZM_RCJDO()
        {
        }
        private string bianhao;

        public string BianHao
        {
            get { return bianhao; }
            set { bianhao = value; }
        }
        private string syhl;

        public string SYHL
        {
            get { return syhl; }
            set { syhl = value; }
        }
        private string yshl;

        public string YSHL
        {
            get { return yshl; }
            set { yshl = value; }
        }
    }
}
