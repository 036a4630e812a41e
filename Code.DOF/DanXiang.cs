/*
 * Holds a group of values as a plain serializable record: two helper objects, two lists of GCDO
 * entries and a set of string fields, each exposed through a get/set property with no checks or
 * conversion. The constructor fills the object and list fields, so a new instance starts with
 * those members non-null, while every string starts null. Setters store the reference they are
 * given, so the caller and this object then share the same list or helper object.
 */
using System;
using System.Collections.Generic;

namespace Code.DOF
{
    /// <summary>
    /// Runtime serialization walks all private fields, so every field type here, including GCDO,
    /// SuoManagerDO and IsValidateDO, must itself be serializable or serializing an instance fails.
    /// </summary>
    [Serializable]
    public class DanXiang
    {
        private SuoManagerDO suomanager;
        private IsValidateDO isValidate;
        private string selType;
        private string machineCode;
        /// <summary>
        /// Kept apart from tbFile; each list starts empty in the constructor and is only replaced,
        /// never copied, by its property setter.
        /// </summary>
        private List<GCDO> zbFile;
        private List<GCDO> tbFile;
        /// <summary>
        /// The six strings below form Locks/HCTime pairs under the prefixes z_zb, t_zb and t_tb;
        /// each is stored exactly as given, with no parsing.
        /// </summary>
        private string z_zbLocks;
        private string z_zbHCTime;
        private string t_zbLocks;
        private string t_zbHCTime;
        private string t_tbLocks;
        private string t_tbHCTime;
        private string leixing;
        private string filePath;
        private string fileName;

        /// <summary>
        /// Building the lists and helper objects here means code that reads ZBFile, TBFile,
        /// SuoManager or IsValidate on a new instance gets an object rather than null.
        /// </summary>
        public DanXiang()
        {
            zbFile = new List<GCDO>();
            tbFile = new List<GCDO>();
            suomanager = new SuoManagerDO();
            isValidate = new IsValidateDO();
        }

       

        public SuoManagerDO SuoManager
        {
            get
            {
                return suomanager;
            }
            set
            {
                suomanager = value;
            }
        }

        public IsValidateDO IsValidate
        {
            get
            {
                return isValidate;
            }
            set
            {
                isValidate = value;
            }
        }

        public string SelType
        {
            get
            {
                return selType;
            }
            set
            {
                selType= value;
            }
        }
        public string MachineCode
        {
            get
            {
                return machineCode;
            }
            set
            {
                machineCode = value;
            }
        }

        public System.Collections.Generic.List<GCDO> ZBFile
        {
            get
            {
                // Returns the stored list itself, so adding to or removing from the result changes
                // this object's contents.
                return this.zbFile;
            }
            set
            {
                // Null is accepted, and later reads of ZBFile would then return null.
                zbFile = value;
            }
        }

        public System.Collections.Generic.List<GCDO> TBFile
        {
            get
            {
                return this.tbFile;
            }
            set
            {
                // As with ZBFile, a null value is stored as given.
                tbFile = value;
            }
        }

        public string Z_ZBLocks
        {
            get
            {
                return z_zbLocks;
            }
            set
            {
                z_zbLocks=value;
            }
        }
        public string Z_ZBHCTime
        {
            get
            {
                return z_zbHCTime;
            }
            set
            {
                z_zbHCTime = value;
            }
        }
        public string T_ZBLocks
        {
            get
            {
                return t_zbLocks;
            }
            set
            {
                t_zbLocks = value;
            }
        }
        public string T_ZBHCTime
        {
            get
            {
                return t_zbHCTime;
            }
            set
            {
                t_zbHCTime = value;
            }
        }


        public string T_TBLocks
        {
            get
            {
                return t_tbLocks;
            }
            set
            {
                t_tbLocks = value;
            }
        }
         public string T_TBHCTime
        {
            get
            {
                return t_tbHCTime;
            }
            set
            {
                t_tbHCTime = value;
            }
        }
         /// <summary>
         /// LeiXing, FilePath and FileName are plain strings; nothing here checks or combines the
         /// path and file name.
         /// </summary>
         public string LeiXing
         {
             get
             {
                 return leixing;
             }
             set
             {
                 leixing =value;
             }
         }
         public string FilePath
         {
             get
             {
                 return filePath;
             }
             set
             {
                 filePath = value;
             }
         }
         public string FileName
         {
             get
             {
                 return fileName;
             }
             set
             {
                 fileName = value;
             }
         }
    }
}
