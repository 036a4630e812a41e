/*
 * Holds one serializable record made of an integer Id and eight text fields, each behind a plain
 * property. It carries no logic, so any meaning of the eight texts, and the order they are filled
 * in, belongs entirely to the calling code.
 */
using System;


namespace Code.DOF
{
    [Serializable]
    public class txtinfoDO
    {
        /// <summary>
        /// An int, so an unset Id reads as 0 rather than null and cannot be told apart from a real
        /// 0.
        /// </summary>
        private int _id;
        /// <summary>
        /// All eight text fields start as null, and any length or content is accepted.
        /// </summary>
        private string _txt1;
        private string _txt2;
        private string _txt3;
        private string _txt4;
        private string _txt5;
        private string _txt6;
        private string _txt7;
        private string _txt8;

        /// <summary>
        /// Assigns nothing; every text starts as null and Id starts at 0.
        /// </summary>
        public txtinfoDO()
        {
        }
        /// <summary>
        /// The setter accepts any value, including negatives, with no uniqueness check here.
        /// </summary>
        public int Id
        {
            get { return _id; }
            set { _id = value; }
        }
        /// <summary>
        /// Txt1 to Txt8 behave the same: each stores its own field with no cross-checks between
        /// them.
        /// </summary>
        public string Txt1
        {
            get { return _txt1; }
            set { _txt1 = value; }
        }
        public string Txt2
        {
            get { return _txt2; }
            set { _txt2 = value; }
        }
        public string Txt3
        {
            get { return _txt3; }
            set { _txt3 = value; }
        }
        public string Txt4
        {
            get { return _txt4; }
            set { _txt4 = value; }
        }
        public string Txt5
        {
            get { return _txt5; }
            set { _txt5 = value; }
        }
        public string Txt6
        {
            get { return _txt6; }
            set { _txt6 = value; }
        }
        public string Txt7
        {
            get { return _txt7; }
            set { _txt7 = value; }
        }
        public string Txt8
        {
            get { return _txt8; }
            set { _txt8 = value; }
        }

    }
}
