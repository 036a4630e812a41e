/*
 * Serializable record pairing a code with two double prices and an integer flag. No comparison
 * happens here; callers set IsVal from DJ and SXJ.
 */
using System;

namespace Code.DOF
{
    //对实际价与人材机库里的单价进行比较的实体对象
    [Serializable]
    public class IsValidate_SXJ_RCJDO
    {
        private string bianma;

        public string BianMa
        {
            get { return bianma; }
            set { bianma = value; }
        }
        private double dj;

        public double DJ
        {
            get { return dj; }
            set { dj = value; }
        }
        private double sxj;

        public double SXJ
        {
            get { return sxj; }
            set { sxj = value; }
        }
        /// <summary>
        /// Defaults to 0 until a caller assigns it.
        /// </summary>
        private int isval;

        public int IsVal
        {
            get { return isval; }
            set { isval = value; }
        }
    }
}
