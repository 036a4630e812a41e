/*
 * Parses a hierarchical XML export (建设项目 root, 单项工程 children, 单位工程 grandchildren holding tables)
 * into a DanXiang, and stores a DanXiang as a compressed file. JieXiXml walks the root once. It
 * records lock and time attributes, classifies the file by which staff attributes are present, and
 * builds a flat list of GCDO records for the project, each single item and each unit, linked by
 * CID and FID. Unit tables fill the unit's lists, getFbfxList recurses through section headings,
 * and getdouble rolls unit totals up to their single item and then to the project. SaveFile wraps
 * the object's JSON in a BinaryFormatter string record and gzips it; LoadFile reverses those
 * steps.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Xml;

namespace Code.DOF
{
    /// <summary>
    /// Holds only static members and no fields, so its methods share no state and can be called in
    /// any order; LoadFile reads only the layout SaveFile writes.
    /// </summary>
    [Serializable]
    public class ReadXML2
    {
        /// <summary>
        /// Converts the whole DanXiang graph to JSON through Json.NET with no explicit settings;
        /// SaveFile stores exactly this string, so anything Json.NET leaves out here is lost across
        /// a save and load.
        /// </summary>
        public static string JSONSerializeObject(DanXiang dx)
        {
            return JsonConvert.SerializeObject(dx);
        }

        /// <summary>
        /// JSON字符串 反序列化
        /// </summary>
        /// <param name="strjson">json文本</param>
        /// <returns>返回DanXiang对象</returns>
        public static DanXiang JSONDeserializeObject(string strjson)
        {
            // Used by LoadFile on the string it unwraps; malformed text makes Json.NET throw a
            // JsonReaderException.
            return JsonConvert.DeserializeObject<DanXiang>(strjson);
        }

        /// <summary>
        /// Serializes a ResultDO list to a JSON array; nothing in this class reads such a string
        /// back.
        /// </summary>
        public static string JSONSerializeList(List<ResultDO> list)
        {
            return JsonConvert.SerializeObject(list);
        }

        /// <summary>
        /// 将对象压缩保存到文件
        /// </summary>
        /// <param name="path">文件路径</param>
        public static string SaveFile(string path, DanXiang dx)
        {
            // FileMode.Create truncates an existing file at path, and FileShare.None keeps other
            // handles out until the method returns. Once decompressed, the file holds a single
            // BinaryFormatter record of the JSON string, which is the exact layout LoadFile
            // expects.
            using (FileStream fs = new FileStream(path, FileMode.Create, FileAccess.ReadWrite, FileShare.None))
            {
                using (MemoryStream ms = new MemoryStream())
                {
                    // JSON comes first and BinaryFormatter second, so the formatter only ever sees
                    // a string. The stream therefore carries no custom type records, and
                    // LoadFile's binder never has to allow one.
                    string json = JSONSerializeObject(dx);
                    // Wraps fs directly, so compressed bytes go straight to the file, while the
                    // uncompressed payload is built in ms first.
                    GZipStream gs = new GZipStream(fs, CompressionMode.Compress); 
                    BinaryFormatter bf = new BinaryFormatter();
                    bf.Serialize(ms, json);
                    // ToArray copies the whole formatter output whatever ms's position is, so no
                    // rewind is needed before writing.
                    byte[] bytes = ms.ToArray();
                    gs.Write(bytes, 0, bytes.Length);
                    // Closing the gzip stream writes the final compressed block and footer and
                    // also closes fs. Without this step before returning, the file would lack its
                    // end and LoadFile could not decompress it.
                    gs.Close();
                    // The return value is a fixed status string; failures come back as exceptions
                    // from the stream or formatter calls, not through it.
                    return "Saved";
                }
            }
        }

        /// <summary>
        /// Reverses SaveFile: decompress, read one BinaryFormatter record, then parse it as
        /// DanXiang JSON. The file is opened ReadWrite with FileShare.None, so a read-only file or
        /// one held open elsewhere throws before any parsing.
        /// </summary>
        public static DanXiang LoadFile(string path)
        {
            DanXiang jdx = null;
            using (FileStream fs = new FileStream(path, FileMode.Open, FileAccess.ReadWrite, FileShare.None))
            {
                GZipStream gs = new GZipStream(fs, CompressionMode.Decompress);
                BinaryFormatter bf = new BinaryFormatter();
                // With this binder, any record that needs a type lookup stops the load with
                // SerializationException. A plain string record, which is all SaveFile writes, is
                // read without consulting the binder.
                bf.Binder = new StringOnlyBinder();
                // Deserialize reads the first record graph, which is the JSON string SaveFile
                // wrote; a file that is not gzip data fails here with InvalidDataException.
                object obj = bf.Deserialize(gs);
                // ToString on a string returns the same text, which is then mapped back to
                // DanXiang through JSONDeserializeObject.
                jdx = JSONDeserializeObject(obj.ToString());
                // Closing the gzip stream also closes fs, so the enclosing using only disposes a
                // stream that is already closed.
                gs.Close();
                return jdx;
            }
        }

        /// <summary>
        /// Binder that refuses every type name it is asked about. It still lets LoadFile work
        /// because BinaryFormatter reads string records without asking a binder.
        /// </summary>
        private sealed class StringOnlyBinder : SerializationBinder
        {
            public override Type BindToType(string assemblyName, string typeName)
            {
                // The message carries the requested type name, so the refused content can be
                // identified from the exception.
                throw new SerializationException("Unexpected type in file: " + typeName);
            }
        }

        /// <summary>
        /// Builds the DanXiang for one XML file. With type "ZB" it fills the Z_ZB lock/time pair
        /// and ZBFile; with any other value it fills the T_ZB pair and TBFile, and the other pair
        /// is set to empty. In the flat result list, each unit comes before its single item, and
        /// the project record comes last.
        /// </summary>
        public static DanXiang JieXiXml(string path, string type)
        {
            DanXiang DX = new DanXiang();
            List<GCDO> DwList = new List<GCDO>();
            XmlDocument doc = new XmlDocument();
            // With no resolver, Load does not fetch external DTDs or entities that the file refers
            // to.
            doc.XmlResolver = null;
            doc.Load(path);

            // Source of CID values for the project and single-item records; starting at 1 gives
            // the project CID 1, and FID 0 marks it as the top.
            int itemm = 1;
            //建设项目子集
            XmlNodeList nodelist = doc.ChildNodes;
            // Expects exactly two top-level nodes with the root element second, typically an XML
            // declaration followed by the root. With any other count, for example a file without a
            // declaration, nothing is parsed and the chosen file list is set to an empty list.
            if (nodelist.Count == 2)
            {
                // Counts units whose code is generated. It is shared across all single items, so
                // generated codes keep rising through the whole file.
                int i = 0;
                XmlNodeList projectChildren = nodelist[1].ChildNodes;
                // Filled from 招标信息表 and copied into every unit read after it; units read before
                // that node get the empty value.
                string nsqy = "";//纳税地区类别
                GCDO DXGC = new GCDO();
                DXGC.CID = itemm++;
                DXGC.FID = 0;
                DXGC.GCNUM = "-";//项目编号
                // Only a root named 建设项目 supplies GCName, and it must then carry 项目名称; the loop
                // below runs for any root name.
                if (nodelist[1].Name == "建设项目")
                {
                    DXGC.GCName = nodelist[1].Attributes["项目名称"].Value;
                }
                // Every child of the root is visited. The two info tables set DanXiang fields, and
                // only 单项工程 children produce GCDO records.
                foreach (XmlNode node in projectChildren)
                {
                    // A missing 锁号 or 时间 becomes an empty string rather than null, so both fields
                    // are set whenever this node appears.
                    if (node.Name == "投标信息表")
                    {
                        if (node.Attributes["锁号"] != null)
                        {
                            DX.T_TBLocks = node.Attributes["锁号"].Value;
                        }
                        else
                        {
                            DX.T_TBLocks = "";
                        }
                        if (node.Attributes["时间"] != null)
                        {
                            DX.T_TBHCTime = node.Attributes["时间"].Value;
                        }
                        else
                        {
                            DX.T_TBHCTime = "";
                        }
                    }
                    if (node.Name == "招标信息表")
                    {
                        // Overwritten only when the attribute exists, so a later 招标信息表 without it
                        // keeps the earlier value.
                        if (node.Attributes["纳税地区类别"] != null) nsqy = node.Attributes["纳税地区类别"].Value;

                        #region 根据编制人员等属性判断文件类型
                        // The five flags record whether 编制人员1, 编制人员2, 编制人员3, 备注 and 版本号 are
                        // present; only presence matters, never the values.
                        bool bm1 = false;
                        bool bm2 = false;
                        bool bm3 = false;
                        bool bm4 = false;
                        bool bm5 = false;
                        if (node.Attributes["编制人员1"] != null)
                        {
                            bm1 = true;
                        }
                        if (node.Attributes["编制人员2"] != null)
                        {
                            bm2 = true;
                        }
                        if (node.Attributes["编制人员3"] != null)
                        {
                            bm3 = true;
                        }
                        if (node.Attributes["备注"] != null)
                        {
                            bm4 = true;
                        }
                        if (node.Attributes["版本号"] != null)
                        {
                            bm5 = true;
                        }

                        // The rules are checked in order, and each needs 编制人员1. All five present
                        // gives 机; the first four without 版本号 gives 金5; 编制人员1, 编制人员2 and 备注 alone
                        // gives 金6; 编制人员1 alone gives 广; 编制人员1 with 备注 alone gives 筑. Any other
                        // mix, for example 编制人员1 and 编制人员3 only, ends with the empty string.
                        if (bm1 && (bm2 != false) && bm3 != false && bm4 != false && bm5 == true)
                        {
                            DX.LeiXing = "机";
                        }
                        else if (bm1 && bm2 != false && bm3 != false && bm4 != false && bm5 != true)
                        {
                            DX.LeiXing = "金5";
                        }
                        else if (bm1 && bm2 != false && bm3 != true && bm4 != false && bm5 != true)
                        {
                            DX.LeiXing = "金6";
                        }
                        else if (bm1 && bm2 != true && bm3 != true && bm4 != true && bm5 != true)
                        {
                            DX.LeiXing = "广";
                        }
                        else if (bm1 && bm2 != true && bm3 != true && bm4 != false && bm5 != true)
                        {
                            DX.LeiXing = "筑";
                        }
                        else
                        {
                            DX.LeiXing = "";
                        }
                        #endregion
                        // The same 锁号 and 时间 attributes go to the Z_ZB pair for "ZB" and to the
                        // T_ZB pair otherwise. The unused pair is set to empty rather than left
                        // null, and missing attributes also become empty.
                        if (type == "ZB")
                        {
                            DX.T_ZBLocks = "";
                            DX.T_ZBHCTime = "";
                            if (node.Attributes["锁号"] != null)
                            {
                                DX.Z_ZBLocks = node.Attributes["锁号"].Value;
                            }
                            else
                            {
                                DX.Z_ZBLocks = "";
                            }
                            if (node.Attributes["时间"] != null)
                            {
                                DX.Z_ZBHCTime = node.Attributes["时间"].Value;
                            }
                            else
                            {
                                DX.Z_ZBHCTime = "";
                            }
                        }
                        else
                        {
                            DX.Z_ZBLocks = "";
                            DX.Z_ZBHCTime = "";
                            if (node.Attributes["锁号"] != null)
                            {
                                DX.T_ZBLocks = node.Attributes["锁号"].Value;
                            }
                            else
                            {
                                DX.T_ZBLocks = "";
                            }
                            if (node.Attributes["时间"] != null)
                            {
                                DX.T_ZBHCTime = node.Attributes["时间"].Value;
                            }
                            else
                            {
                                DX.T_ZBHCTime = "";
                            }
                        }

                    }
                    // A single-item record is created for every root child, not only for 单项工程, so
                    // itemm advances once per child. Example: with children 投标信息表, 招标信息表 and 单项工程,
                    // the project has CID 1 and the kept single item gets CID 4; the records made
                    // for the other two children are dropped.
                    GCDO DPGC = new GCDO();//单项工程
                    DPGC.CID = itemm++;
                    DPGC.FID = DXGC.CID;
                    DPGC.GCNUM = "-";
                    if (node.Name == "单项工程")
                    {
                        // 单项工程名称 is read without a null check, so every 单项工程 must carry it.
                        DPGC.GCName = node.Attributes["单项工程名称"].Value;
                        XmlNodeList nodelist2 = node.ChildNodes;
                        foreach (XmlNode unitNode in nodelist2)
                        {
                            // Only 单位工程 children become units; any other child of the single item
                            // is passed over.
                            if (unitNode.Name != "单位工程") continue;
                            GCDO DWGC = new GCDO();
                            // Fallback sequence number for list items without 序号. It restarts at 1
                            // for each unit and is passed by ref through getFbfxList's recursion.
                            int fbfxIndex = 1;
                            // Every unit gets CID -1 and is tied to its single item only through
                            // FID, so no record in this list names a unit as its parent.
                            DWGC.CID = -1;
                            DWGC.FID = DPGC.CID;
                            DWGC.GCName = unitNode.Attributes["单位工程名称"].Value;
                            // An empty 工程代号 counts as missing. Example: the first and second units
                            // without a code get GC01 and GC02, while a unit with code A1 keeps A1
                            // and does not advance i.
                            if (unitNode.Attributes["工程代号"] != null && !string.IsNullOrEmpty(unitNode.Attributes["工程代号"].Value))
                            {
                                DWGC.GCNUM = unitNode.Attributes["工程代号"].Value;
                            }
                            else
                            {
                                DWGC.GCNUM = getGCNUM(i += 1);
                            }
                            // Passes the current generated-code count plus 9. Units read before
                            // any code is generated pass 9, and each generated code raises the
                            // argument by one.
                            DWGC.Random = DWGC.GetRandom(i + 9).ToString();
                            // 清单专业 and 定额专业 are required. DEZY also serves as the fallback 专业类别
                            // for this unit's quota items.
                            DWGC.ZY = unitNode.Attributes["清单专业"].Value;
                            DWGC.DEZY = unitNode.Attributes["定额专业"].Value;
                            DWGC.NSQY = nsqy;
                            XmlNodeList unitChildren = unitNode.ChildNodes;
                            // Tables are matched by element name, and unknown tables are ignored.
                            // A repeated list table appends its rows again.
                            foreach (XmlNode table in unitChildren)
                            {
                                switch (table.Name)
                                {
                                    case "措施项目表":
                                        foreach (XmlNode row in table.ChildNodes)
                                        {
                                            // Each child row of 措施项目表 must carry 名称, which becomes
                                            // the TheType of every 措施项目清单 under that row.
                                            string csType = row.Attributes["名称"].Value;
                                            foreach (XmlNode item in row.ChildNodes)
                                            {
                                                if (item.Name == "措施项目清单")
                                                {
                                                    CSXMDO csxm = new CSXMDO();
                                                    csxm.TheType = csType;
                                                    if (item.Attributes["序号"] != null) csxm.XuHao = item.Attributes["序号"].Value;
                                                    if (item.Attributes["清单编码"] != null) csxm.BianMa = item.Attributes["清单编码"].Value;
                                                    if (item.Attributes["名称"] != null) csxm.TheName = item.Attributes["名称"].Value;
                                                    if (item.Attributes["单位"] != null) csxm.DanWei = item.Attributes["单位"].Value;
                                                    if (item.Attributes["数量"] != null) csxm.ShuLiang = item.Attributes["数量"].Value;
                                                    if (item.Attributes["综合单价"] != null) csxm.ZHDJ = item.Attributes["综合单价"].Value;
                                                    if (item.Attributes["综合合价"] != null) csxm.ZHHJ = item.Attributes["综合合价"].Value;
                                                    if (item.Attributes["计费基础表达式"] != null) csxm.JC = item.Attributes["计费基础表达式"].Value;
                                                    if (item.Attributes["费率"] != null) csxm.FL = item.Attributes["费率"].Value;
                                                    if (item.Attributes["行类别"] != null) csxm.LeiBie = item.Attributes["行类别"].Value;
                                                    // Quota items are parsed only when the row name is
                                                    // non-empty; the measure item itself is added either
                                                    // way.
                                                    if (csxm.TheType != "")
                                                    {
                                                        foreach (XmlNode deNode in item.ChildNodes)
                                                        {
                                                            if (deNode.Name == "定额子目")
                                                            {
                                                                DEZMDO dezm = new DEZMDO();
                                                                // Every child of a 定额子目 is taken as a resource line,
                                                                // whatever its element name.
                                                                foreach (XmlNode rcjNode in deNode.ChildNodes)
                                                                {
                                                                    DEZM_RCJDO dezmRcj = new DEZM_RCJDO();
                                                                    if (rcjNode.Attributes["材料号"] != null) dezmRcj.BianHao = rcjNode.Attributes["材料号"].Value;
                                                                    if (rcjNode.Attributes["含量"] != null) dezmRcj.SYHL = rcjNode.Attributes["含量"].Value;
                                                                    if (rcjNode.Attributes["原始含量"] != null) dezmRcj.YSHL = rcjNode.Attributes["原始含量"].Value;
                                                                    dezm.DEZM_RCJList.Add(dezmRcj);
                                                                }
                                                                if (deNode.Attributes["定额号"] != null) dezm.BianHao = deNode.Attributes["定额号"].Value;
                                                                if (deNode.Attributes["管理费计费基础"] != null) dezm.GLF_JC = deNode.Attributes["管理费计费基础"].Value;
                                                                if (deNode.Attributes["管理费费率"] != null) dezm.GLF_FL = deNode.Attributes["管理费费率"].Value;
                                                                if (deNode.Attributes["利润计费基础"] != null) dezm.LR_JC = deNode.Attributes["利润计费基础"].Value;
                                                                if (deNode.Attributes["利润费率"] != null) dezm.LR_FL = deNode.Attributes["利润费率"].Value;
                                                                // If 专业类别 is present but empty, the unit's 定额专业 is
                                                                // used instead; if the attribute is absent, ZYLB
                                                                // keeps whatever DEZMDO starts with.
                                                                if (deNode.Attributes["专业类别"] != null)
                                                                    if (deNode.Attributes["专业类别"].Value != "")
                                                                    {
                                                                        dezm.ZYLB = deNode.Attributes["专业类别"].Value;
                                                                    }
                                                                    else
                                                                    {
                                                                        dezm.ZYLB = DWGC.DEZY;
                                                                    }
                                                                csxm.DEZMList.Add(dezm);
                                                            }
                                                        }
                                                    }
                                                    // The item is stored even when none of its
                                                    // attributes exist; those fields keep their
                                                    // defaults.
                                                    DWGC.CsxmList.Add(csxm);
                                                }
                                            }
                                        }
                                        break;
                                    case "分部分项表":
                                        foreach (XmlNode row in table.ChildNodes)
                                        {
                                            // getFbfxList appends into and returns the same list,
                                            // so the assignment leaves DWGC.FbfxList pointing at
                                            // the list it already had; heading rows are flattened
                                            // by the recursion.
                                            DWGC.FbfxList = getFbfxList(DWGC.FbfxList, ref fbfxIndex, DWGC, row);
                                        }
                                        break;
                                    case "单位工程造价汇总表":
                                        foreach (XmlNode row in table.ChildNodes)
                                        {
                                            // Each row must carry 费用名称. Rows are checked against
                                            // six names, and a later matching row overwrites an
                                            // earlier one; both spellings of the safety-measure
                                            // line go to SafeCSF.
                                            if (row.Attributes["费用名称"].Value == "分部分项工程费")
                                            {
                                                DWGC.ZFBFXF = row.Attributes["金额"].Value;
                                            }
                                            if (row.Attributes["费用名称"].Value == "其他项目费")
                                            {
                                                DWGC.ZQTF = row.Attributes["金额"].Value;
                                            }
                                            if (row.Attributes["费用名称"].Value == "规费")
                                            {
                                                DWGC.GF = row.Attributes["金额"].Value;
                                            }
                                            if (row.Attributes["费用名称"].Value == "税金")
                                            {
                                                DWGC.SJ = row.Attributes["金额"].Value;
                                            }
                                            if (row.Attributes["费用名称"].Value == "措施项目费")
                                            {
                                                DWGC.ZCSF = row.Attributes["金额"].Value;
                                            }
                                            if (row.Attributes["费用名称"].Value == "安全文明施工措施项目费"||row.Attributes["费用名称"].Value == "其中：安全文明施工措施费")
                                            {
                                                DWGC.SafeCSF = row.Attributes["金额"].Value;
                                            }
                                        }
                                        // The table's last child is taken as the grand total row
                                        // whatever its 费用名称 is; its 金额 and 取费基数 become ZBJ and
                                        // ZBJJC.
                                        if (table.LastChild.Attributes["金额"] != null)
                                            DWGC.ZBJ = table.LastChild.Attributes["金额"].Value;
                                        if (table.LastChild.Attributes["取费基数"] != null)
                                            DWGC.ZBJJC = table.LastChild.Attributes["取费基数"].Value;

                                        break;
                                    case "规费税金清单表":
                                        // Each child becomes a GFSJDO even with none of the
                                        // attributes present; in that case all its fields keep
                                        // their defaults.
                                        foreach (XmlNode row in table.ChildNodes)
                                        {
                                            GFSJDO GFitem = new GFSJDO();
                                            if (row.Attributes["序号"] != null)
                                            {
                                                GFitem.XuHao = row.Attributes["序号"].Value;
                                            }
                                            if (row.Attributes["行费用代号"] != null)
                                            {
                                                GFitem.DaiHao = row.Attributes["行费用代号"].Value;
                                            }
                                            if (row.Attributes["费用名称"] != null)
                                            {
                                                GFitem.TheName = row.Attributes["费用名称"].Value;
                                            }
                                            if (row.Attributes["取费基数"] != null)
                                            {
                                                GFitem.JC = row.Attributes["取费基数"].Value;
                                            }
                                            if (row.Attributes["费率"] != null)
                                            {
                                                GFitem.FL = row.Attributes["费率"].Value;
                                            }
                                            if (row.Attributes["金额"] != null)
                                            {
                                                GFitem.JinE = row.Attributes["金额"].Value;
                                            }
                                            DWGC.GFSJList.Add(GFitem);
                                        }
                                        break;
                                    case "需评审的材料表":
                                        foreach (XmlNode row in table.ChildNodes)
                                        {
                                            // Only 评审材料 rows are read; other children of 需评审的材料表
                                            // are skipped.
                                            if (row.Name == "评审材料")
                                            {
                                                PSCLDO pscl = new PSCLDO();
                                                if (row.Attributes["序号"] != null) pscl.XuHao = row.Attributes["序号"].Value;
                                                if (row.Attributes["材料编号"] != null) pscl.BianHao = row.Attributes["材料编号"].Value;
                                                if (row.Attributes["名称"] != null) pscl.TheName = row.Attributes["名称"].Value;
                                                if (row.Attributes["单位"] != null) pscl.DanWei = row.Attributes["单位"].Value;
                                                if (row.Attributes["单价"] != null) pscl.ZHDJ = row.Attributes["单价"].Value;
                                                if (row.Attributes["合价"] != null) pscl.ZHHJ = row.Attributes["合价"].Value;
                                                DWGC.PsclList.Add(pscl);
                                            }
                                        }
                                        break;
                                    case "材料设备暂估价":
                                        // Unlike the review table, every child here becomes a
                                        // CLSBZGJDO without a name check, and the 甲供 table below
                                        // follows the same rule.
                                        foreach (XmlNode row in table.ChildNodes)
                                        {
                                            CLSBZGJDO clsbzgj = new CLSBZGJDO();
                                            if (row.Attributes["序号"] != null) clsbzgj.XuHao = row.Attributes["序号"].Value;
                                            if (row.Attributes["材料或设备编号"] != null) clsbzgj.BianHao = row.Attributes["材料或设备编号"].Value;
                                            if (row.Attributes["材料名称"] != null) clsbzgj.TheName = row.Attributes["材料名称"].Value;
                                            if (row.Attributes["计量单位"] != null) clsbzgj.DanWei = row.Attributes["计量单位"].Value;
                                            if (row.Attributes["暂估单价"] != null) clsbzgj.ZHDJ = row.Attributes["暂估单价"].Value;
                                            if (row.Attributes["合价"] != null) clsbzgj.ZHHJ = row.Attributes["合价"].Value;
                                            DWGC.CLSBZGJList.Add(clsbzgj);
                                        }
                                        break;
                                    case "甲供材料或设备表":
                                        foreach (XmlNode row in table.ChildNodes)
                                        {
                                            JGCLSBDO jgclsb = new JGCLSBDO();
                                            if (row.Attributes["序号"] != null) jgclsb.XuHao = row.Attributes["序号"].Value;
                                            if (row.Attributes["材料或设备编号"] != null) jgclsb.BianHao = row.Attributes["材料或设备编号"].Value;
                                            if (row.Attributes["名称"] != null) jgclsb.TheName = row.Attributes["名称"].Value;
                                            if (row.Attributes["单位"] != null) jgclsb.DanWei = row.Attributes["单位"].Value;
                                            if (row.Attributes["单价"] != null) jgclsb.ZHDJ = row.Attributes["单价"].Value;
                                            if (row.Attributes["合价"] != null) jgclsb.ZHHJ = row.Attributes["合价"].Value;
                                            DWGC.JGCLSBList.Add(jgclsb);
                                        }
                                        break;
                                    // Items from five sources share QTXMList and are told apart by
                                    // TheType: 1 for direct 其他项目清单 rows, 2 for 暂列金额, 3 for
                                    // 专业工程暂估价, 4 for 计日工 and 5 for 总承包服务费.
                                    case "其他项目表":
                                        foreach (XmlNode row in table.ChildNodes)
                                        {
                                            if (row.Name == "其他项目清单")
                                            {
                                                QTXMDO qtxm = new QTXMDO();
                                                if (row.Attributes["序号"] != null) qtxm.XuHao = row.Attributes["序号"].Value;
                                                if (row.Attributes["项目名称"] != null) qtxm.TheName = row.Attributes["项目名称"].Value;
                                                if (row.Attributes["计量单位"] != null) qtxm.DanWei = row.Attributes["计量单位"].Value;
                                                if (row.Attributes["工程数量"] != null) qtxm.ShuLiang = row.Attributes["工程数量"].Value;
                                                if (row.Attributes["综合单价"] != null) qtxm.ZHDJ = row.Attributes["综合单价"].Value;
                                                if (row.Attributes["合价"] != null) qtxm.ZHHJ = row.Attributes["合价"].Value;
                                                if (row.Attributes["费用类型"] != null) qtxm.LeiXing = row.Attributes["费用类型"].Value;
                                                qtxm.TheType = 1;
                                                DWGC.QTXMList.Add(qtxm);
                                            }
                                            if (row.Name == "计日工表")
                                            {
                                                // Each 计日工 detail is stored twice, as a JRGDO in
                                                // JRGList and as a type 4 QTXMDO in QTXMList, with
                                                // the same attribute values.
                                                foreach (XmlNode detail in row.ChildNodes)
                                                {
                                                    QTXMDO qtxm = new QTXMDO();
                                                    JRGDO jrg = new JRGDO();
                                                    if (detail.Attributes["编号"] != null)
                                                    {
                                                        jrg.XuHao = detail.Attributes["编号"].Value;
                                                        qtxm.XuHao = detail.Attributes["编号"].Value;
                                                    }
                                                    if (detail.Attributes["名称"] != null)
                                                    {
                                                        jrg.TheName = detail.Attributes["名称"].Value;
                                                        qtxm.TheName = detail.Attributes["名称"].Value;
                                                    }
                                                    if (detail.Attributes["单位"] != null)
                                                    {
                                                        jrg.DanWei = detail.Attributes["单位"].Value;
                                                        qtxm.DanWei = detail.Attributes["单位"].Value;
                                                    }
                                                    if (detail.Attributes["暂定数量"] != null)
                                                    {
                                                        jrg.ShuLiang = detail.Attributes["暂定数量"].Value;
                                                        qtxm.ShuLiang = detail.Attributes["暂定数量"].Value;
                                                    }
                                                    if (detail.Attributes["综合单价"] != null)
                                                    {
                                                        jrg.ZHDJ = detail.Attributes["综合单价"].Value;
                                                        qtxm.ZHDJ = detail.Attributes["综合单价"].Value;
                                                    }
                                                    if (detail.Attributes["合价"] != null)
                                                    {
                                                        jrg.ZHHJ = detail.Attributes["合价"].Value;
                                                        qtxm.ZHHJ = detail.Attributes["合价"].Value;
                                                    }
                                                    qtxm.TheType = 4;
                                                    DWGC.JRGList.Add(jrg);
                                                    DWGC.QTXMList.Add(qtxm);
                                                }
                                            }
                                            if (row.Name == "暂列金额明细表")
                                            {
                                                foreach (XmlNode detail in row.ChildNodes)
                                                {
                                                    QTXMDO qtxm = new QTXMDO();
                                                    if (detail.Attributes["序号"] != null) qtxm.XuHao = detail.Attributes["序号"].Value;
                                                    if (detail.Attributes["项目名称"] != null) qtxm.TheName = detail.Attributes["项目名称"].Value;
                                                    if (detail.Attributes["计量单位"] != null) qtxm.DanWei = detail.Attributes["计量单位"].Value;
                                                    // 暂定金额 is stored as the total ZHHJ; these rows get
                                                    // no unit price or quantity.
                                                    if (detail.Attributes["暂定金额"] != null) qtxm.ZHHJ = detail.Attributes["暂定金额"].Value;
                                                    if (detail.Attributes["备注"] != null) qtxm.BeiZhu = detail.Attributes["备注"].Value;
                                                    qtxm.TheType = 2;
                                                    DWGC.QTXMList.Add(qtxm);
                                                }
                                            }
                                            if (row.Name == "专业工程暂估价明细表")
                                            {
                                                foreach (XmlNode detail in row.ChildNodes)
                                                {
                                                    QTXMDO qtxm = new QTXMDO();
                                                    if (detail.Attributes["序号"] != null) qtxm.XuHao = detail.Attributes["序号"].Value;
                                                    if (detail.Attributes["项目名称"] != null) qtxm.TheName = detail.Attributes["项目名称"].Value;
                                                    if (detail.Attributes["计量单位"] != null) qtxm.DanWei = detail.Attributes["计量单位"].Value;
                                                    // 暂估单价 goes to ZHDJ, and no total is read for these
                                                    // rows.
                                                    if (detail.Attributes["暂估单价"] != null) qtxm.ZHDJ = detail.Attributes["暂估单价"].Value;
                                                    if (detail.Attributes["备注"] != null) qtxm.BeiZhu = detail.Attributes["备注"].Value;
                                                    qtxm.TheType = 3;
                                                    DWGC.QTXMList.Add(qtxm);
                                                }
                                            }
                                            if (row.Name == "总承包服务费项目表")
                                            {
                                                foreach (XmlNode detail in row.ChildNodes)
                                                {
                                                    QTXMDO qtxm = new QTXMDO();
                                                    if (detail.Attributes["序号"] != null) qtxm.XuHao = detail.Attributes["序号"].Value;
                                                    if (detail.Attributes["项目名称"] != null) qtxm.TheName = detail.Attributes["项目名称"].Value;
                                                    if (detail.Attributes["计量单位"] != null) qtxm.DanWei = detail.Attributes["计量单位"].Value;
                                                    if (detail.Attributes["工程数量"] != null) qtxm.ShuLiang = detail.Attributes["工程数量"].Value;
                                                    if (detail.Attributes["综合单价"] != null) qtxm.ZHDJ = detail.Attributes["综合单价"].Value;
                                                    if (detail.Attributes["合价"] != null) qtxm.ZHHJ = detail.Attributes["合价"].Value;
                                                    if (detail.Attributes["备注"] != null) qtxm.BeiZhu = detail.Attributes["备注"].Value;
                                                    qtxm.TheType = 5;
                                                    DWGC.QTXMList.Add(qtxm);
                                                }
                                            }
                                        }
                                        break;
                                    case "人材机库":
                                        // Each child becomes an RCJDO with only the attributes it
                                        // has filled in.
                                        foreach (XmlNode row in table.ChildNodes)
                                        {
                                            RCJDO rcj = new RCJDO();
                                            if (row.Attributes["费用类别"] != null)
                                            {
                                                rcj.TheType = row.Attributes["费用类别"].Value;
                                            }
                                            if (row.Attributes["材料号"] != null)
                                            {
                                                rcj.BianHao = row.Attributes["材料号"].Value;
                                            }
                                            if (row.Attributes["材料名"] != null)
                                            {
                                                rcj.TheName = row.Attributes["材料名"].Value;
                                            }
                                            if (row.Attributes["单价"] != null)
                                            {
                                                rcj.DJ = row.Attributes["单价"].Value;
                                            }
                                            if (row.Attributes["单位"] != null)
                                            {
                                                rcj.DW = row.Attributes["单位"].Value;
                                            }
                                            DWGC.RCJList.Add(rcj);
                                        }

                                        break;
                                }
                            }

                            // Rolls this unit's totals into its single item as number strings,
                            // with missing or unparsable values counting as 0. SafeCSF and ZBJJC
                            // are not rolled up.
                            DPGC.ZBJ = getdouble(DPGC.ZBJ, DWGC.ZBJ);
                            DPGC.ZFBFXF = getdouble(DPGC.ZFBFXF, DWGC.ZFBFXF);
                            DPGC.ZCSF = getdouble(DPGC.ZCSF, DWGC.ZCSF);
                            DPGC.ZQTF = getdouble(DPGC.ZQTF, DWGC.ZQTF);
                            DPGC.GF = getdouble(DPGC.GF, DWGC.GF);
                            DPGC.SJ = getdouble(DPGC.SJ, DWGC.SJ);
                            DwList.Add(DWGC);
                        }
                        // The single item is added after all its units, and its totals are then
                        // added into the project in the same way.
                        DwList.Add(DPGC);
                        DXGC.ZBJ = getdouble(DXGC.ZBJ, DPGC.ZBJ);
                        DXGC.ZFBFXF = getdouble(DXGC.ZFBFXF, DPGC.ZFBFXF);
                        DXGC.ZCSF = getdouble(DXGC.ZCSF, DPGC.ZCSF);
                        DXGC.ZQTF = getdouble(DXGC.ZQTF, DPGC.ZQTF);
                        DXGC.GF = getdouble(DXGC.GF, DPGC.GF);
                        DXGC.SJ = getdouble(DXGC.SJ, DPGC.SJ);
                    }
                }
                // The project record goes last and carries the sums over all kept single items.
                DwList.Add(DXGC);
            }
            // The flat list is stored on one side only; the other file list is left as a new
            // DanXiang has it.
            if (type == "ZB")
            {
                DX.ZBFile = DwList;
            }
            else
            {
                DX.TBFile = DwList;
            }
            return DX;
        }

        /// <summary>
        /// Parses one child of 分部分项表 and appends the results to list, which it also returns. 分部分项清单
        /// becomes one FBFXDO; 分部分项标题 is a heading whose children are handled recursively at any
        /// depth, so headings are flattened away; any other element adds nothing. xh is shared by
        /// ref, so fallback numbers keep counting across headings. Example: three items without 序号,
        /// two of them under a heading, get 1, 2 and 3 in document order.
        /// </summary>
        protected static List<FBFXDO> getFbfxList(List<FBFXDO> list, ref int xh, GCDO gc, XmlNode node)
        {
            if (node.Name == "分部分项清单")
            {
                FBFXDO fbfx = new FBFXDO();
                if (node.Attributes["序号"] != null) fbfx.XuHao = node.Attributes["序号"].Value;
                else fbfx.XuHao = (xh++).ToString();
                if (node.Attributes["清单编码"] != null) fbfx.BianMa = node.Attributes["清单编码"].Value;
                if (node.Attributes["名称"] != null) fbfx.TheName = node.Attributes["名称"].Value;
                if (node.Attributes["单位"] != null) fbfx.DanWei = node.Attributes["单位"].Value;
                if (node.Attributes["数量"] != null) fbfx.ShuLiang = node.Attributes["数量"].Value;
                if (node.Attributes["综合单价"] != null) fbfx.ZHDJ = node.Attributes["综合单价"].Value;
                if (node.Attributes["综合合价"] != null) fbfx.ZHHJ = node.Attributes["综合合价"].Value;
                if (node.Attributes["人工费单价"] != null) fbfx.RGF = node.Attributes["人工费单价"].Value;
                if (node.Attributes["材料费单价"] != null) fbfx.CLF = node.Attributes["材料费单价"].Value;
                if (node.Attributes["机械费单价"] != null) fbfx.JXF = node.Attributes["机械费单价"].Value;
                if (node.Attributes["主材费单价"] != null) fbfx.ZCF = node.Attributes["主材费单价"].Value;
                if (node.Attributes["设备费单价"] != null) fbfx.SBF = node.Attributes["设备费单价"].Value;
                if (node.Attributes["管理费单价"] != null) fbfx.GLF = node.Attributes["管理费单价"].Value;
                if (node.Attributes["利润单价"] != null) fbfx.LRF = node.Attributes["利润单价"].Value;
                if (node.Attributes["风险单价"] != null) fbfx.FXF = node.Attributes["风险单价"].Value;
                if (node.Attributes["规费单价"] != null) fbfx.GF = node.Attributes["规费单价"].Value;
                if (node.Attributes["税金单价"] != null) fbfx.SJ = node.Attributes["税金单价"].Value;
                foreach (XmlNode deNode in node.ChildNodes)
                {
                    if (deNode.Name == "定额子目")
                    {
                        // ItemJE collects each quota's 综合合价 in order. Quotas without it add
                        // nothing there, so ItemJE and DEZMList can differ in length.
                        if (deNode.Attributes["综合合价"] != null) fbfx.ItemJE.Add(deNode.Attributes["综合合价"].Value);
                        DEZMDO dezm = new DEZMDO();
                        foreach (XmlNode rcjNode in deNode.ChildNodes)
                        {
                            DEZM_RCJDO dezmRcj = new DEZM_RCJDO();
                            if (rcjNode.Attributes["材料号"] != null) dezmRcj.BianHao = rcjNode.Attributes["材料号"].Value;
                            if (rcjNode.Attributes["含量"] != null) dezmRcj.SYHL = rcjNode.Attributes["含量"].Value;
                            if (rcjNode.Attributes["原始含量"] != null) dezmRcj.YSHL = rcjNode.Attributes["原始含量"].Value;
                            dezm.DEZM_RCJList.Add(dezmRcj);
                        }
                        if (deNode.Attributes["定额号"] != null) dezm.BianHao = deNode.Attributes["定额号"].Value;
                        if (deNode.Attributes["管理费计费基础"] != null) dezm.GLF_JC = deNode.Attributes["管理费计费基础"].Value;
                        if (deNode.Attributes["管理费费率"] != null) dezm.GLF_FL = deNode.Attributes["管理费费率"].Value;
                        if (deNode.Attributes["利润计费基础"] != null) dezm.LR_JC = deNode.Attributes["利润计费基础"].Value;
                        if (deNode.Attributes["利润费率"] != null) dezm.LR_FL = deNode.Attributes["利润费率"].Value;
                        // Same fallback as in the measure table: an empty 专业类别 takes the unit's
                        // 定额专业, and an absent one leaves ZYLB untouched.
                        if (deNode.Attributes["专业类别"] != null) if (deNode.Attributes["专业类别"].Value != "") {
                                dezm.ZYLB = deNode.Attributes["专业类别"].Value;
                            } else {
                                dezm.ZYLB = gc.DEZY;
                            }
                        fbfx.DEZMList.Add(dezm);
                    }
                }
                list.Add(fbfx);
            }
            else if (node.Name == "分部分项标题")
            {
                foreach (XmlNode child in node.ChildNodes)
                {
                    // The return value is ignored because the same list is filled in place.
                    getFbfxList(list, ref xh, gc, child);
                }
            }
            return list;
        }

        /// <summary>
        /// Formats a generated unit code with at least two digits: 3 gives GC03 and 12 gives GC12.
        /// Zero and negative values also take the GC0 prefix, so -1 would give GC0-1, but JieXiXml
        /// only passes values from 1 upward.
        /// </summary>
        private static string getGCNUM(int p)
        {
            if (p < 10)
            {
                return "GC0" + p.ToString();
            }
            else
            {
                return "GC" + p.ToString();
            }
        }

        /// <summary>
        /// Adds two numeric strings and returns the sum as a string. Each side that fails to parse,
        /// including null or empty, counts as 0: "12.5" and null give "12.5", and "abc" and "3"
        /// give "3". Parsing and formatting both use the current culture, so the stored totals
        /// follow it.
        /// </summary>
        private static string getdouble(string a, string b)
        {
            double A = 0;
            double B = 0;
            double.TryParse(a, out A);
            double.TryParse(b, out B);
            // Two unparsable inputs give "0", so every rolled-up total is a non-null string after
            // one call.
            return (A + B).ToString();
        }
    }
}
