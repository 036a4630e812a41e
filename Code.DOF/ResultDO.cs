/*
 * Serializable result record holding a project number, a name, a result string and a list of
 * strings. Its constructor makes the list empty so callers can append entries.
 */
using System;
using System.Collections.Generic;

namespace Code.DOF
{
    //评分结果的实体对象
    [Serializable]
    public class ResultDO
    {
        private string gcnum;

        public string GCNUM
        {
            get { return gcnum; }
            set { gcnum = value; }
        }
        private string gcname;

        public string GCName
        {
            get { return gcname; }
            set { gcname = value; }
        }
        private string result;

        public string Result
        {
            get { return result; }
            set { result = value; }
        }
        private List<string> falselist;

        public List<string> FalseList
        {
            get { return falselist; }
            set { falselist = value; }
        }

        /// <summary>
        /// Starts FalseList empty rather than null. The public setter can still replace it with any
        /// reference, including null.
        /// </summary>
        public ResultDO()
        {
            this.falselist = new List<string>();
        }
        
    }
}
