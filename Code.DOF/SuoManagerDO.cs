/*
 * Holds one serializable record describing a key: identifying strings, contact text, a start and
 * end DateTime, and status strings. It has no logic; callers decide what State, Function and
 * IsPass mean and compare EndTime against the current time themselves. The two DateTime fields are
 * value types and read as DateTime.MinValue when never set, while the string fields read as null.
 */
using System;


namespace Code.DOF
{
     [Serializable]
    public class SuoManagerDO
    {
        /// <summary>
        /// Plain text with no format enforced here.
        /// </summary>
        private string interlock;
        private string versionname;

        /// <summary>
        /// 用户公司/个人信息
        /// </summary>
        private string companyname;

        private string tel;
        /// <summary>
        /// Unset, this is DateTime.MinValue rather than null, so "not given" must be detected by
        /// comparing against that value.
        /// </summary>
        private DateTime starttime;
        
 /// <summary>
        /// 密钥到期的时间
        /// </summary>
        private DateTime endtime;

        /// <summary>
        /// State and Function accept any string; nothing in this class limits their values.
        /// </summary>
        private string state;
        private string function;
       //标志字段，与之前的版本定义不一样，此处用来作为互动使用的“是否对该密钥合格”字段
        private string isPass;

        /// <summary>
        /// Assigns nothing, so strings start null and both dates start at DateTime.MinValue.
        /// </summary>
        public SuoManagerDO()
        { }

        #region Model
        public string InterLock
        {
            set { interlock = value; }
            get { return interlock; }
        }
        public string VersionName
        {
            set { versionname = value; }
            get { return versionname; }
        }
        public string CompanyName
        {
            set { companyname = value; }
            get { return companyname; }
        }
        public string Tel
        {
            set { tel = value; }
            get { return tel; }
        }
        public DateTime StartTime
        {
            set { starttime = value; }
            get { return starttime; }
        }
        /// <summary>
        /// No check here that EndTime is after StartTime; any pair is accepted.
        /// </summary>
        public DateTime EndTime
        {
            set { endtime = value; }
            get { return endtime; }
        }
        public string State
        {
            set { state = value; }
            get { return state; }
        }
        public string Function
        {
            set { function = value; }
            get { return function; }
        }

        /// <summary>
        /// 标志字段，与之前的版本定义不一样，此处用来作为互动使用的“是否对该密钥合格”字段
        /// </summary>
        public string IsPass
        {
            set { isPass = value; }
            get { return isPass; }
        }
        #endregion Model
    }
}
