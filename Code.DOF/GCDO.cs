/*
 * Serializable aggregate for one project record. It holds two integer IDs, a set of string cost
 * and tax fields, nine child lists of row objects, a free-standing Random string and a helper that
 * returns a random integer. The constructor creates every child list empty, so callers can Add
 * rows straight away. Each list setter stores whatever reference it is given, including null, and
 * replaces the starting list. Nothing here computes the string totals from the child rows; callers
 * fill both in separately.
 */
using System;
using System.Collections.Generic;

namespace Code.DOF
{
    //设计模拟阶段主要User_test表的相关字段实体
    [Serializable]
    public class GCDO
    {
        /// <summary>
        /// FID and CID default to 0 until set.
        /// </summary>
        private int fid;

        public int FID
        {
            get { return fid; }
            set { fid = value; }
        }
        private int cid;

        public int CID
        {
            get { return cid; }
            set { cid = value; }
        }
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
        private string zy;

        public string ZY
        {
            get { return zy; }
            set { zy = value; }
        }
        private string dezy;

        public string DEZY
        {
            get { return dezy; }
            set { dezy = value; }
        }
        private string nsqy;

        public string NSQY
        {
            get { return nsqy; }
            set { nsqy = value; }
        }
        private string zbj;

        public string ZBJ
        {
            get { return zbj; }
            set { zbj = value; }
        }
        private string zbjjc;

        public string ZBJJC
        {
            get { return zbjjc; }
            set { zbjjc = value; }
        }
        private string zcsf;

        public string ZCSF
        {
            get { return zcsf; }
            set { zcsf = value; }
        }
        private string safecsf;

        public string SafeCSF
        {
            get { return safecsf; }
            set { safecsf = value; }
        }
        private string zfbfxf;

        public string ZFBFXF
        {
            get { return zfbfxf; }
            set { zfbfxf = value; }
        }
        private string zqtf;

        public string ZQTF
        {
            get { return zqtf; }
            set { zqtf = value; }
        }
        private string gf;

        public string GF
        {
            get { return gf; }
            set { gf = value; }
        }
        private string sj;

        public string SJ
        {
            get { return sj; }
            set { sj = value; }
        }


        #region 构造函数
        /// <summary>
        /// Creates all nine lists at once. Without this, the first Add on any list property would
        /// throw NullReferenceException.
        /// </summary>
        public GCDO()
        {
            this.csxmList = new List<CSXMDO>();
            this.fbfxList = new List<FBFXDO>();
            this.psclList = new List<PSCLDO>();
            this.clsbzgjList = new List<CLSBZGJDO>();
            this.gfsjList = new List<GFSJDO>();
            this.jgclsbList = new List<JGCLSBDO>();
            this.jrgList = new List<JRGDO>();
            this.qtxmList = new List<QTXMDO>();
            this.rcjList = new List<RCJDO>();
        }
        #endregion

        #region 工程环节子类List集合
        private List<CSXMDO> csxmList;

        public List<CSXMDO> CsxmList
        {
            get { return csxmList; }
            set { csxmList = value; }
        }
        private List<FBFXDO> fbfxList;

        public List<FBFXDO> FbfxList
        {
            get { return fbfxList; }
            set { fbfxList = value; }
        }
        private List<PSCLDO> psclList;

        public List<PSCLDO> PsclList
        {
            get { return psclList; }
            set { psclList = value; }
        }
        private List<CLSBZGJDO> clsbzgjList;

        public List<CLSBZGJDO> CLSBZGJList
        {
            get { return clsbzgjList; }
            set { clsbzgjList = value; }
        }
        private List<GFSJDO> gfsjList;

        public List<GFSJDO> GFSJList
        {
            get { return gfsjList; }
            set { gfsjList = value; }
        }
        private List<JGCLSBDO> jgclsbList;

        public List<JGCLSBDO> JGCLSBList
        {
            get { return jgclsbList; }
            set { jgclsbList = value; }
        }
        private List<JRGDO> jrgList;

        public List<JRGDO> JRGList
        {
            get { return jrgList; }
            set { jrgList = value; }
        }
        private List<QTXMDO> qtxmList;

        public List<QTXMDO> QTXMList
        {
            get { return qtxmList; }
            set { qtxmList = value; }
        }
        private List<RCJDO> rcjList;

        public List<RCJDO> RCJList
        {
            get { return rcjList; }
            set { rcjList = value; }
        }
        #endregion

        #region 计算干涉随机数
        /// <summary>
        /// A plain stored string. GetRandom neither reads nor writes it.
        /// </summary>
        private string random;

        public string Random
        {
            get { return random; }
            set { random = value; }
        }

        /// <summary>
        /// Returns an integer in [0, rr*999*t), where t is built from the current time. For
        /// example, day 15, hour 10, minute 30 and millisecond 500 give t = 555. With rr = 2 the
        /// bound is 1,108,890, so the result is 0 to 1,108,889. A zero bound returns 0, and a
        /// negative bound makes Next throw ArgumentOutOfRangeException.
        /// </summary>
        public int GetRandom(int rr)
        {
            System.Random r = new System.Random();
            // t lies between 1 (day 1, all else 0) and 1112 (31+23+59+999), so only rr decides
            // whether the bound is zero or negative.
            int t = DateTime.Now.Day + DateTime.Now.Hour + DateTime.Now.Minute + DateTime.Now.Millisecond;
            int count = r.Next(rr * 999 * t);
            return count;
        }
        #endregion
    }
}
