/*
 * Exposes bidding-file operations to a COM host: the user picks files through Windows dialogs, the
 * files are parsed into DanXiang objects and exchanged with the caller as JSON strings, and those
 * strings are later checked or written back to disk. GetFileData parses a chosen file, returns it
 * as JSON and records its path in m_FilePaths. JianCe and CreateFile take that JSON back. For a
 * SelType other than "1", CreateFile only proceeds when the path was recorded earlier by the same
 * instance, so GetFileData must run first on that object. The IObjectSafety members answer the
 * host's queries about scripting and initialisation options.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using BranoRen.Commons.Common;
using System.Xml;
using System.Collections;
using System.IO;
using Code.DOF;
using LORVALIN.Securitys;
using System.Web.Security;


namespace LorvaLin.SoftSecurityActiveX
{

    /// <summary>
    /// COM-visible class with a fixed CLSID. All results go back to the host as strings, and
    /// failures are reported as message text or an empty string rather than as exceptions.
    /// </summary>
    [Guid("8D59EC2B-B651-44b8-8111-00A1F7A4B0A2")]
    public class SoftSecuritys : IObjectSafety
    {
        /// <summary>
        /// These are compared against Guid.ToString("B"), which yields lowercase hex inside braces,
        /// and the string switch is case-sensitive, so these literals must stay lowercase and
        /// braced to match.
        /// </summary>
        private const string _IID_IDispatch = "{00020400-0000-0000-c000-000000000046}";
        private const string _IID_IDispatchEx = "{a6ef9860-c720-11d0-9337-00a0c90dcaa9}";
        private const string _IID_IPersistStorage = "{0000010a-0000-0000-c000-000000000046}";
        private const string _IID_IPersistStream = "{00000109-0000-0000-c000-000000000046}";
        private const string _IID_IPersistPropertyBag = "{37d84f60-42cb-11ce-8135-00aa004bb851}";
        /// <summary>
        /// Option bits that are reported and compared in the IObjectSafety methods: bit 1 goes with
        /// the dispatch interfaces and bit 2 with the persistence interfaces.
        /// </summary>
        private const int INTERFACESAFE_FOR_UNTRUSTED_CALLER = 0x00000001;
        private const int INTERFACESAFE_FOR_UNTRUSTED_DATA = 0x00000002;
        private const int S_OK = 0;
        /// <summary>
        /// unchecked is required because these HRESULT values exceed int.MaxValue as unsigned
        /// literals and must be reinterpreted as negative ints.
        /// </summary>
        private const int E_FAIL = unchecked((int)0x80004005);
        private const int E_NOINTERFACE = unchecked((int)0x80004002);
        /// <summary>
        /// Created once in the constructor and read by the GetCurrent and CheckVersion properties.
        /// </summary>
        private ISecuritys m_Securitys;
        // 本控件选择过的文件，CreateFile只处理这些文件
        private List<string> m_FilePaths = new List<string>();

        /// <summary>
        /// Nothing in this class assigns these fields after initialisation, so both IObjectSafety
        /// methods always see them as true.
        /// </summary>
        private bool _fSafeForScripting = true;
        private bool _fSafeForInitializing = true;
        public SoftSecuritys()
        {

            // Built with a fixed name string, so every instance of the control uses the same
            // WebAppSecuritys configuration.
            m_Securitys = new WebAppSecuritys("lorvalin");
        }

        /// <summary>
        /// 获取当前序号
        /// </summary>
        public string GetCurrent
        {
            get
            {
                // Passes straight through to the security object's current number, with no caching
                // in this class.
                return this.m_Securitys.GetCurrentNo;
            }
        }
          /// <summary>
        /// 获取check配置
        /// </summary>
        public string CheckVersion
        {
            get
            {
                // Read fresh from the security object on each access.
                return this.m_Securitys.GetCheckVersion;
            }
        }
        /// <summary>
        /// 获取电脑串号
        /// </summary>
        public string GetMachineCode
        {
            get
            {
                // The machine number is MD5-hashed into 32 uppercase hex characters, and
                // Substring(8, 16) keeps characters 8 through 23. A hash
                // "0123456789ABCDEF0123456789ABCDEF" therefore yields "89ABCDEF01234567", a
                // 16-character code.
                string sysid = CApplications.GetMNum();
                return FormsAuthentication.HashPasswordForStoringInConfigFile(sysid, "MD5").Substring(8, 16);
            }
        }


        /// <summary>
        /// 获取文件data
        /// </summary>
        /// <param name="type">
        ///one表示招标文件，tow表示投标文件,three表示现场开标文件，其他表示备份文件
        /// </param>
        public string GetFileData(string type)
        {
            // Each branch follows the same pattern: set a filter, show the dialog, parse, register
            // the path and serialise. An empty string is returned on cancel, on a parse exception
            // and on a null parse result alike, so callers cannot tell these cases apart.
            System.Windows.Forms.OpenFileDialog fileDialog = new System.Windows.Forms.OpenFileDialog();

            // "one" expects a .zbs file, which is parsed with the "ZB" mode of JieXiXml.
            if (type == "one")
            {
                fileDialog.Filter = "zbs文件(*.zbs)|*.zbs";
                fileDialog.FilterIndex = 0;
                if (fileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    DanXiang danxiangDO = null;
                    try
                    {
                        // Any exception from parsing is shown to the user in a message box and
                        // swallowed, so nothing propagates to the COM caller.
                        danxiangDO = ReadXML2.JieXiXml(fileDialog.FileName, "ZB");
                    }
                    catch (Exception ex)
                    {
                        System.Windows.Forms.MessageBox.Show(ex.Message, "提示");
                        return "";
                    }
                    if (danxiangDO == null)
                    {
                        System.Windows.Forms.MessageBox.Show("zbs文件已损坏，请重新选择文件！", "提示");
                        return "";
                    }
                    // Backslashes become forward slashes before the path is recorded. CreateFile
                    // later matches this exact string with m_FilePaths.Contains, so the JSON sent
                    // back must carry FilePath unchanged. Each successful pick adds an entry, and
                    // repeated picks of the same file add duplicates.
                    danxiangDO.FilePath = fileDialog.FileName.Replace("\\", "/");
                    m_FilePaths.Add(danxiangDO.FilePath);
                    // SafeFileName holds only the name and extension. CreateFile uses it to derive
                    // the default name in its save dialog.
                    danxiangDO.FileName = fileDialog.SafeFileName;

                    return ReadXML2.JSONSerializeObject(danxiangDO);
                }
                else
                {
                    return "";
                }
            }
            else if (type == "tow")
            {
                // "tow" expects a .dzb file, which goes through ReadXML2.LoadFile rather than
                // JieXiXml. This is the format that CreateFile writes in its SelType "1" branch.
                fileDialog.Filter = "dzb文件(*.dzb)|*.dzb";
                fileDialog.FilterIndex = 0;
                if (fileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    DanXiang danxiangDO = null;
                    try
                    {
                        danxiangDO = ReadXML2.LoadFile(fileDialog.FileName);
                    }
                    catch (Exception ex)
                    {
                        System.Windows.Forms.MessageBox.Show(ex.Message, "提示");
                        return "";
                    }
                    if (danxiangDO == null)
                    {
                        System.Windows.Forms.MessageBox.Show("dzb文件已损坏，请重新选择文件！", "提示");
                        return "";
                    }
                    danxiangDO.FilePath = fileDialog.FileName.Replace("\\", "/");
                    m_FilePaths.Add(danxiangDO.FilePath);
                    danxiangDO.FileName = fileDialog.SafeFileName;


                    return ReadXML2.JSONSerializeObject(danxiangDO);
                }
                return "";
            }
            else if (type == "three")
            {
                // "three" expects a .tbs file and parses it in "TB" mode.
                fileDialog.Filter = "tbs文件(*.tbs)|*.tbs";
                fileDialog.FilterIndex = 0;
                if (fileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    DanXiang danxiangDO = null;
                    try
                    {
                        danxiangDO = ReadXML2.JieXiXml(fileDialog.FileName, "TB");
                    }
                    catch (Exception ex)
                    {
                        System.Windows.Forms.MessageBox.Show(ex.Message, "提示");
                        return "";
                    }
                    if (danxiangDO == null)
                    {
                        System.Windows.Forms.MessageBox.Show("tbs文件已损坏，请重新选择文件！", "提示");
                        return "";
                    }
                    danxiangDO.FilePath = fileDialog.FileName.Replace("\\", "/");
                    m_FilePaths.Add(danxiangDO.FilePath);
                    danxiangDO.FileName = fileDialog.SafeFileName;
                    return ReadXML2.JSONSerializeObject(danxiangDO);
                }
                return "";
            }
            else
            {
                // Every other value, including null, selects .bd files, which are also parsed in
                // "TB" mode.
                fileDialog.Filter = "bd文件(*.bd)|*.bd";
                fileDialog.FilterIndex = 0;
                if (fileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    DanXiang danxiangDO = null;
                    try
                    {
                        danxiangDO = ReadXML2.JieXiXml(fileDialog.FileName, "TB");
                    }
                    catch (Exception ex)
                    {
                        System.Windows.Forms.MessageBox.Show(ex.Message, "提示");
                        return "";
                    }
                    if (danxiangDO == null)
                    {
                        System.Windows.Forms.MessageBox.Show("bd文件已损坏，请重新选择文件！", "提示");
                        return "";
                    }
                    danxiangDO.FilePath = fileDialog.FileName.Replace("\\", "/");
                    m_FilePaths.Add(danxiangDO.FilePath);
                    danxiangDO.FileName = fileDialog.SafeFileName;
                    return ReadXML2.JSONSerializeObject(danxiangDO);
                }
                return "";
            }
        }
        /// <summary>
        /// 检测处理
        /// </summary>
        public string JianCe(string strDanXiang)
        {
            // The result is not null-checked, so a JSON string that deserialises to null throws a
            // NullReferenceException out to the caller.
            DanXiang danxiangData = ReadXML2.JSONDeserializeObject(strDanXiang);

            // SelType "1" runs the ZB validator and "2" runs the TB validator. Any other value,
            // including null, falls to the final branch.
            if (danxiangData.SelType == "1")
            {//招标文件
                List<ResultDO> listResult = Helpers2.ValidateZBFile(danxiangData, danxiangData.IsValidate);
                return ReadXML2.JSONSerializeList(listResult);
            }
            else if (danxiangData.SelType == "2")
            {//投标文件
                List<ResultDO> listResult = Helpers2.ValidateTBFile(danxiangData, danxiangData.IsValidate);
                return ReadXML2.JSONSerializeList(listResult);
            }
            else
            {//现场开标文件
                // The TB validation results are computed first and passed into ValidateSXJFile,
                // which returns the list that is serialised. The TB list itself is not returned on
                // its own.
                List<ResultDO> listTB = Helpers2.ValidateTBFile(danxiangData, danxiangData.IsValidate);
                List<ResultDO> listResult = Helpers2.ValidateSXJFile(danxiangData, danxiangData.IsValidate, listTB);
                return ReadXML2.JSONSerializeList(listResult);
            }
        }

        /// <summary>
        /// Records lock numbers and timestamps, then writes a file chosen in a save dialog. SelType
        /// "1" serialises the object into a .dzb file. Other types stamp attributes into the
        /// registered XML file, encrypt it into a .dpbx file and copy the source beside it as .dpx.
        /// The return value is "下载成功！", a failure message, "文件不存在！" for a null object, or an empty
        /// string when the user cancels or there is nothing to do.
        /// </summary>
        public string CreateFile(string strDanXiang)
        {
            string message = "";
            DanXiang danxiangData = ReadXML2.JSONDeserializeObject(strDanXiang);
            // The null-conditional keeps this line from throwing on a null object, but managerDO
            // may still be null. In the SelType "1" branch that surfaces as a
            // NullReferenceException inside the inner try and is returned as a failure message.
            SuoManagerDO managerDO = danxiangData?.SuoManager;
            try
            {
                if (danxiangData != null)
                {
                    if (danxiangData.SelType == "1")
                    {//zbs、招标信息下载
                        // When ZBFile is empty, nothing happens and the initial empty message is
                        // returned.
                        if (danxiangData.ZBFile.Count > 0)
                        {
                            #region  修改锁数据
                            try
                            {
                                // Z_ZBLocks and Z_ZBHCTime are parallel comma lists, with entry j
                                // of one pairing with entry j of the other. The search runs only
                                // when both lists are non-empty. It finds the first position of
                                // this lock's InterLock, or leaves -1.
                                int indexLocks = -1;
                                if (!string.IsNullOrEmpty(danxiangData.Z_ZBLocks) && !string.IsNullOrEmpty(danxiangData.Z_ZBHCTime))
                                {
                                    string[] arZBLocks = danxiangData.Z_ZBLocks.Split(',');
                                    for (int j = 0; j < arZBLocks.Length; j++)
                                    {
                                        if (managerDO.InterLock == arZBLocks[j])
                                        {
                                            indexLocks = j;
                                            break;
                                        }
                                    }
                                }

                                // For a known lock, only its timestamp is refreshed. For example,
                                // locks "A,B" with times "t1,t2" and InterLock "B" give times
                                // "t1,<now>". If the time list is shorter than the index, it is
                                // left as it was.
                                if (indexLocks > -1)
                                {
                                    string[] arCBTime = danxiangData.Z_ZBHCTime.Split(',');
                                    if (arCBTime.Length > indexLocks)
                                    {
                                        arCBTime[indexLocks] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                                    }
                                    // This rebuilds the comma list in its original order, which is
                                    // the same result as string.Join(",", arCBTime).
                                    string strIndex = "";
                                    for (int k = 0; k < arCBTime.Length; k++)
                                    {
                                        if (k == 0)
                                        {
                                            strIndex = strIndex + arCBTime[k];
                                        }
                                        else
                                        {
                                            strIndex = strIndex + "," + arCBTime[k];
                                        }
                                    }
                                    danxiangData.Z_ZBHCTime = strIndex;
                                }
                                else
                                {
                                    // For a new lock, the lock and the current time are appended
                                    // to their lists, which keeps the two lists aligned. For
                                    // example, "A" with "t1" plus InterLock "B" becomes "A,B" with
                                    // "t1,<now>".
                                    if (!string.IsNullOrEmpty(danxiangData.Z_ZBLocks))
                                    {
                                        danxiangData.Z_ZBLocks = danxiangData.Z_ZBLocks + "," + managerDO.InterLock;
                                    }
                                    else
                                    {
                                        danxiangData.Z_ZBLocks = managerDO.InterLock;
                                    }
                                    if (!string.IsNullOrEmpty(danxiangData.Z_ZBHCTime))
                                    {
                                        danxiangData.Z_ZBHCTime = danxiangData.Z_ZBHCTime + "," + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                                    }
                                    else
                                    {
                                        danxiangData.Z_ZBHCTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                                    }
                                }
                            }
                            catch (Exception ex)
                            {
                                // Returns at once, so no save dialog appears when the lock update
                                // fails.
                                return "下载失败，原因：" + ex.Message.Replace("\\", "/");
                            }
                            #endregion
                            System.Windows.Forms.SaveFileDialog fileDialog = new System.Windows.Forms.SaveFileDialog();
                            fileDialog.Title = "另存为";

                            if (!string.IsNullOrEmpty(danxiangData.FileName))
                            {
                                // Swaps the extension for .dzb. A name without a dot makes
                                // LastIndexOf return -1, Substring then throws, and the outer
                                // catch turns that into a failure message.
                                fileDialog.FileName = danxiangData.FileName.Substring(0, danxiangData.FileName.LastIndexOf(".")) + ".dzb";
                            }
                            fileDialog.Filter = "dzb文件(*.dzb)|*.dzb";
                            fileDialog.AddExtension = true;
                            fileDialog.RestoreDirectory = true;

                            // A cancelled dialog leaves the message empty.
                            if (fileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                            {
                                try
                                {
                                    ReadXML2.SaveFile(fileDialog.FileName, danxiangData);
                                    message = "下载成功！";
                                }
                                catch (Exception ex)
                                {
                                    message = "下载失败，原因：" + ex.Message.Replace("\\", "/");
                                }
                            }
                        }
                    }
                    else
                    {
                        // Only paths registered by GetFileData on this same instance are accepted,
                        // compared with exact, case-sensitive string equality.
                        if (!m_FilePaths.Contains(danxiangData.FilePath))
                        {
                            return "下载失败，原因：请先选择文件！";
                        }
                        try
                        {
                            // Without a manager object, the XML is neither loaded nor rewritten,
                            // and the flow goes straight on to encrypt the file as it is.
                            if (managerDO != null)
                            {
                                XmlDocument xmlDoc = new XmlDocument();
                                xmlDoc.Load(danxiangData.FilePath);
                                // Index 1 is used as the element whose children are scanned, which
                                // assumes index 0 is the XML declaration or another leading node.
                                // A document with fewer than two top-level nodes is saved back
                                // without changes.
                                if (xmlDoc.ChildNodes.Count >= 2)
                                {
                                    XmlNodeList xmlNodeList = xmlDoc.ChildNodes[1].ChildNodes;
                                    foreach (XmlNode xmlNode in xmlNodeList)
                                    {
                                        if (xmlNode.Name == "招标信息表")
                                        {
                                            #region  修改下载时间
                                            // Merges every Z lock into the T lists. A lock already
                                            // in T_ZBLocks gets its T time overwritten with the
                                            // matching Z time, and a missing lock is appended
                                            // along with its Z time. For example, Z "A,B"/"z1,z2"
                                            // merged into T "B"/"t1" gives T "B,A"/"z2,z1". A Z
                                            // time list shorter than the Z lock list makes
                                            // arZBTime[i] throw, and that exception becomes a
                                            // failure message below.
                                            string[] arZLocks = danxiangData.Z_ZBLocks.Split(',');
                                            for (int i = 0; i < arZLocks.Length; i++)
                                            {
                                                int indexLocks = -1;
                                                if (!string.IsNullOrEmpty(danxiangData.T_ZBLocks) && !string.IsNullOrEmpty(danxiangData.T_ZBHCTime))
                                                {
                                                    string[] arTBLocks = danxiangData.T_ZBLocks.Split(',');
                                                    for (int j = 0; j < arTBLocks.Length; j++)
                                                    {
                                                        if (arZLocks[i] == arTBLocks[j])
                                                        {
                                                            indexLocks = j;
                                                            break;
                                                        }
                                                    }
                                                }

                                                if (indexLocks > -1)
                                                {
                                                    string[] arTBTime = danxiangData.T_ZBHCTime.Split(',');
                                                    string[] arZBTime = danxiangData.Z_ZBHCTime.Split(',');
                                                    if (arTBTime.Length > indexLocks)
                                                    {
                                                        arTBTime[indexLocks] = arZBTime[i];
                                                    }
                                                    string strIndex = "";
                                                    for (int k = 0; k < arTBTime.Length; k++)
                                                    {
                                                        if (k == 0)
                                                        {
                                                            strIndex = strIndex + arTBTime[k];
                                                        }
                                                        else
                                                        {
                                                            strIndex = strIndex + "," + arTBTime[k];
                                                        }
                                                    }
                                                    danxiangData.T_ZBHCTime = strIndex;
                                                }
                                                else
                                                {
                                                    string[] arZBLocks = danxiangData.Z_ZBLocks.Split(',');
                                                    string[] arZBTime = danxiangData.Z_ZBHCTime.Split(',');
                                                    if (!string.IsNullOrEmpty(danxiangData.T_ZBLocks))
                                                    {
                                                        danxiangData.T_ZBLocks = danxiangData.T_ZBLocks + "," + arZBLocks[i];
                                                    }
                                                    else
                                                    {
                                                        danxiangData.T_ZBLocks = arZBLocks[i];
                                                    }
                                                    if (!string.IsNullOrEmpty(danxiangData.T_ZBHCTime))
                                                    {
                                                        danxiangData.T_ZBHCTime = danxiangData.T_ZBHCTime + "," + arZBTime[i];
                                                    }
                                                    else
                                                    {
                                                        danxiangData.T_ZBHCTime = arZBTime[i];
                                                    }
                                                }
                                            }
                                            #endregion
                                            // The merged lists, company name and machine code are
                                            // written as attributes on this node. A null value,
                                            // such as a missing CompanyName, throws inside
                                            // insertCurrentNodeAttribute and aborts with a failure
                                            // message.
                                            Hashtable attr = new Hashtable();
                                            attr.Add("锁号", danxiangData.T_ZBLocks);
                                            attr.Add("企业名称", managerDO.CompanyName);
                                            attr.Add("时间", danxiangData.T_ZBHCTime);
                                            attr.Add("电脑串号", danxiangData.MachineCode);
                                            insertCurrentNodeAttribute(xmlNode, attr, xmlDoc);
                                        }
                                        // Uses the same find-or-append timestamp rule as the
                                        // SelType "1" branch, applied to the T_TBLocks and
                                        // T_TBHCTime pair with the current InterLock.
                                        if (xmlNode.Name == "投标信息表")
                                        {
                                            #region  修改锁数据
                                            int indexLocks = -1;
                                            if (!string.IsNullOrEmpty(danxiangData.T_TBLocks) && !string.IsNullOrEmpty(danxiangData.T_TBHCTime))
                                            {
                                                string[] arTBLocks = danxiangData.T_TBLocks.Split(',');
                                                for (int j = 0; j < arTBLocks.Length; j++)
                                                {
                                                    if (arTBLocks[j] == managerDO.InterLock)
                                                    {
                                                        indexLocks = j;
                                                        break;
                                                    }
                                                }
                                            }

                                            if (indexLocks > -1)
                                            {
                                                string[] arTBTime = danxiangData.T_TBHCTime.Split(',');
                                                if (arTBTime.Length > indexLocks)
                                                {
                                                    arTBTime[indexLocks] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                                                }
                                                string strIndex = "";
                                                for (int k = 0; k < arTBTime.Length; k++)
                                                {
                                                    if (k == 0)
                                                    {
                                                        strIndex = strIndex + arTBTime[k];
                                                    }
                                                    else
                                                    {
                                                        strIndex = strIndex + "," + arTBTime[k];
                                                    }
                                                }
                                                danxiangData.T_TBHCTime = strIndex;
                                            }
                                            else
                                            {
                                                if (!string.IsNullOrEmpty(danxiangData.T_TBLocks))
                                                {
                                                    danxiangData.T_TBLocks = danxiangData.T_TBLocks + "," + managerDO.InterLock;
                                                }
                                                else
                                                {
                                                    danxiangData.T_TBLocks = managerDO.InterLock;
                                                }
                                                if (!string.IsNullOrEmpty(danxiangData.T_TBHCTime))
                                                {
                                                    danxiangData.T_TBHCTime = danxiangData.T_TBHCTime + "," + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                                                }
                                                else
                                                {
                                                    danxiangData.T_TBHCTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                                                }
                                            }

                                            #endregion
                                            Hashtable attr = new Hashtable();
                                            attr.Add("锁号", danxiangData.T_TBLocks);
                                            attr.Add("企业名称", managerDO.CompanyName);
                                            attr.Add("时间", danxiangData.T_TBHCTime);
                                            attr.Add("电脑串号", danxiangData.MachineCode);
                                            insertCurrentNodeAttribute(xmlNode, attr, xmlDoc);
                                        }
                                    }
                                }
                                // Overwrites the registered source file in place. The encryption
                                // below reads this saved version, so the stamped attributes end up
                                // in the output.
                                xmlDoc.Save(danxiangData.FilePath);
                                //清空zbfile数据
                            }
                        }
                        catch (Exception ex)
                        {
                            return "下载失败，原因：" + ex.Message.Replace("\\", "/");
                        }
                        danxiangData.ZBFile.Clear();
                        System.Windows.Forms.SaveFileDialog fileDialog = new System.Windows.Forms.SaveFileDialog();
                        fileDialog.Title = "另存为";

                        if (!string.IsNullOrEmpty(danxiangData.FileName))
                        {
                            // Builds the default .dpbx name with the same extension swap, which
                            // has the same dot requirement as the .dzb case.
                            fileDialog.FileName = danxiangData.FileName.Substring(0, danxiangData.FileName.LastIndexOf(".")) + ".dpbx";
                        }

                        fileDialog.Filter = "dpbx文件(*.dpbx)|*.dpbx";
                        fileDialog.AddExtension = true;
                        fileDialog.RestoreDirectory = true;

                        if (fileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                        {

                            try
                            {
                                // Encrypts the stamped source file into the chosen path using the
                                // fixed key string passed to CryptoHelp.EncryptFile.
                                CryptoHelp.EncryptFile(danxiangData.FilePath, fileDialog.FileName, "YOUR_FILE_ENCRYPTION_KEY");
                                if (File.Exists(danxiangData.FilePath))
                                {
                                    try
                                    {
                                        // Copies the unencrypted source next to the output with a
                                        // .dpx extension, overwriting any existing copy. A failure
                                        // here is ignored, so success is still reported.
                                        File.Copy(danxiangData.FilePath, fileDialog.FileName.Substring(0, fileDialog.FileName.LastIndexOf(".")) + ".dpx", true);
                                    }
                                    catch (Exception)
                                    {
                                    }
                                }
                                message = "下载成功！";
                            }
                            catch (Exception ex)
                            {
                                message = "下载失败，原因：" + ex.Message.Replace("\\", "/");
                            }
                        }
                    }
                }
                else
                {
                    message = "文件不存在！";
                }
            }
            catch (Exception ex)
            {
                // This catch covers anything thrown outside the inner handlers, such as a null
                // ZBFile or a Substring on a name without a dot.
                message = "下载失败,原因：" + ex.Message.Replace("\\", "/");
            }
            return message;
        }

        /// <summary>
        /// Adds one attribute per table entry. XmlAttributeCollection.Append replaces an existing
        /// attribute of the same name, so running this again updates the values instead of
        /// duplicating them. Hashtable enumeration order is not defined, so the attribute order in
        /// the file may vary.
        /// </summary>
        private void insertCurrentNodeAttribute(XmlNode xn, Hashtable ht, XmlDocument xml)
        {
            foreach (DictionaryEntry mna in ht)
            {
                XmlAttribute xa = xml.CreateAttribute(mna.Key.ToString());
                xa.Value = mna.Value.ToString();
                xn.Attributes.Append(xa);
            }
        }
        #region IObjectSafety Members
        /// <summary>
        /// Always reports both option bits as supported. The enabled bits depend on the interface
        /// family: the dispatch IDs get bit 1, the persistence IDs get bit 2, and any other ID
        /// returns E_NOINTERFACE. The enabled value is still left unassigned in that last case.
        /// </summary>
        public int GetInterfaceSafetyOptions(ref Guid riid, ref int pdwSupportedOptions, ref int pdwEnabledOptions)
        {
            int retval = E_FAIL;

            // The "B" format produces the lowercase, braced form that the constant strings are
            // written in.
            string iid = riid.ToString("B");
            pdwSupportedOptions = INTERFACESAFE_FOR_UNTRUSTED_CALLER |
                                              INTERFACESAFE_FOR_UNTRUSTED_DATA;

            switch (iid)
            {
                case _IID_IDispatch:
                case _IID_IDispatchEx:
                    retval = S_OK;
                    pdwEnabledOptions = 0;
                    if (_fSafeForScripting == true)
                        pdwEnabledOptions = INTERFACESAFE_FOR_UNTRUSTED_CALLER;
                    break;

                case _IID_IPersistStorage:
                case _IID_IPersistStream:
                case _IID_IPersistPropertyBag:
                    retval = S_OK;
                    pdwEnabledOptions = 0;
                    if (_fSafeForInitializing == true)
                        pdwEnabledOptions = INTERFACESAFE_FOR_UNTRUSTED_DATA;
                    break;

                default:
                    retval = E_NOINTERFACE;
                    break;
            }

            return retval;

        }

        /// <summary>
        /// Succeeds only when the masked request equals exactly the single bit for that interface
        /// family. For example, mask 3 with enabled 3 on a dispatch ID gives 3, which is not 1, so
        /// the call returns E_FAIL. Mask 1 with enabled 1 returns S_OK. Nothing is stored, because
        /// the flags are only read.
        /// </summary>
        public int SetInterfaceSafetyOptions(ref Guid riid, int dwOptionSetMask, int dwEnabledOptions)
        {

            int retval = E_FAIL;

            string iid = riid.ToString("B");

            switch (iid)
            {
                case _IID_IDispatch:
                case _IID_IDispatchEx:
                    if (((dwEnabledOptions & dwOptionSetMask) == INTERFACESAFE_FOR_UNTRUSTED_CALLER) &&
                        (_fSafeForScripting == true))
                        retval = S_OK;
                    break;

                case _IID_IPersistStorage:
                case _IID_IPersistStream:
                case _IID_IPersistPropertyBag:
                    if (((dwEnabledOptions & dwOptionSetMask) == INTERFACESAFE_FOR_UNTRUSTED_DATA) &&
                          (_fSafeForInitializing == true))
                        retval = S_OK;
                    break;

                default:
                    retval = E_NOINTERFACE;
                    break;
            }

            return retval;

        }



        #endregion
    }

    /// <summary>
    /// Declared with ComImport, the IUnknown layout and a fixed IID, so the runtime maps the
    /// methods onto the existing COM interface's vtable in the order they are declared here.
    /// </summary>
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("CB5BDC81-93C1-11CF-8F20-00805F2CD064")]
    public interface IObjectSafety
    {
        /// <summary>
        /// PreserveSig makes the int return value the raw HRESULT, so E_FAIL and E_NOINTERFACE
        /// reach the host as status codes and are not turned into exceptions.
        /// </summary>
        [PreserveSig]
        int GetInterfaceSafetyOptions(
          ref Guid riid,
          [MarshalAs(UnmanagedType.U4)] ref int pdwSupportedOptions,
          [MarshalAs(UnmanagedType.U4)] ref int pdwEnabledOptions);

        [PreserveSig]
        int SetInterfaceSafetyOptions(
          ref Guid riid,
          [MarshalAs(UnmanagedType.U4)] int dwOptionSetMask,
          [MarshalAs(UnmanagedType.U4)] int dwEnabledOptions);
    }


}
