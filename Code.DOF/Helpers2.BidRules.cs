/*
 * Checks a bid (TB) file against the tender (ZB) file and returns a pass or fail result with
 * messages for each bid group. ValidateTBFile pairs every bid group with the tender group that has
 * the same GCNUM. It then runs rule blocks in a fixed order: sub-item rows, measure rows, other
 * items, day-work, review materials, owner-supplied materials, provisional-price materials, RCJ
 * rows, and finally fees and tax. Each rule is switched by a field of IsValidateDO. Level 1 adds a
 * ☆ warning, and level 2 adds a ★ message and marks the group failed. Numbers arrive as strings
 * and most are read with double.Parse inside the checks.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Xml.Serialization;

namespace Code.DOF
{
    /// <summary>
    /// 文件数据容器
    /// </summary>
    public partial class Helpers2
    {

        
        /// <summary>
        /// 表格验证
        /// </summary>
        /// <param name="danxiang">投标文件数据</param>
        /// <param name="isValidate">验证数据</param>
        /// <returns>验证后数据</returns>
        public static List<ResultDO> ValidateTBFile(DanXiang danxiang, IsValidateDO isValidate)
        {
            // Holds one ResultDO per checked bid group. It stays empty when TBFile is null. Groups
            // whose GCNUM is "-" are skipped without an entry, so the list can be shorter than
            // TBFile.Count.
            List<ResultDO> resultList = new List<ResultDO>();

            // 招标文件
            List<GCDO> ZBFile = danxiang.ZBFile;
            //投标文件
            List<GCDO> TBFile = danxiang.TBFile;

            // With no bid groups nothing is checked and an empty list is returned. ZBFile is not
            // tested for null. Once TBFile is present, ZBFile.Count is read just below, so a null
            // tender list throws there.
            if (TBFile != null)
            {
                // Unit names accepted by the TB_PSCL_IsVal7 check near the end of the group loop.
                // That check compares a new review-material unit with these entries after lowering
                // case. Some entries, such as "吨" and "公里", are added twice; a repeat only gives
                // the lookup a second equal match. Adding a name here widens what that check
                // accepts for every group.
                List<string> DW = new List<string>();
                DW.Add("100立方米"); DW.Add("10立方米"); DW.Add("立方米"); DW.Add("100M3"); DW.Add("10M3"); DW.Add("M3"); DW.Add("100平方米"); DW.Add("10平方米"); DW.Add("平方米"); DW.Add("100M2"); DW.Add("10M2"); DW.Add("M2"); DW.Add("100米"); DW.Add("10米"); DW.Add("米"); DW.Add("100M"); DW.Add("10M"); DW.Add("M"); DW.Add("t"); DW.Add("具"); DW.Add("吨"); DW.Add("套"); DW.Add("次"); DW.Add("组"); DW.Add("宗"); DW.Add("公斤"); DW.Add("付"); DW.Add("项"); DW.Add("千克"); DW.Add("个"); DW.Add("10个"); DW.Add("十个"); DW.Add("元"); DW.Add("块"); DW.Add("片"); DW.Add("工日"); DW.Add("台"); DW.Add("樘"); DW.Add("1000m"); DW.Add("100块"); DW.Add("10块"); DW.Add("10套"); DW.Add("g"); DW.Add("kg"); DW.Add("kw·h"); DW.Add("mL"); DW.Add("件"); DW.Add("副"); DW.Add("包"); DW.Add("千件"); DW.Add("千块"); DW.Add("升"); DW.Add("卷"); DW.Add("发"); DW.Add("只"); DW.Add("台班"); DW.Add("对"); DW.Add("座"); DW.Add("张"); DW.Add("把"); DW.Add("支"); DW.Add("本"); DW.Add("条"); DW.Add("根"); DW.Add("瓶"); DW.Add("痤"); DW.Add("盒"); DW.Add("盘"); DW.Add("筒"); DW.Add("箱"); DW.Add("节"); DW.Add("轴"); DW.Add("百个"); DW.Add("百根"); DW.Add("千个"); DW.Add("千只"); DW.Add("千套"); DW.Add("床"); DW.Add("扇"); DW.Add("袋"); DW.Add("m"); DW.Add("m2"); DW.Add("m3"); DW.Add("10m"); DW.Add("10m2"); DW.Add("100m"); DW.Add("%"); DW.Add("株"); DW.Add("株丛"); DW.Add("丛"); DW.Add("榀"); DW.Add("km"); DW.Add("kt•m"); DW.Add("处"); DW.Add("环"); DW.Add("棵");
                DW.Add("口"); DW.Add("台次"); DW.Add("百对"); DW.Add("部"); DW.Add("点"); DW.Add("端"); DW.Add("端口"); DW.Add("段"); DW.Add("吨"); DW.Add("方向");
                DW.Add("站"); DW.Add("架"); DW.Add("单");
                DW.Add("公里"); DW.Add("公里"); DW.Add("节点机"); DW.Add("链路"); DW.Add("列");
                DW.Add("频点"); DW.Add("千路端"); DW.Add("千线"); DW.Add("全套"); DW.Add("扇•载"); DW.Add("室"); DW.Add("系统");
                DW.Add("全电"); DW.Add("数字段"); DW.Add("中继段");
                DW.Add("线"); DW.Add("载频"); DW.Add("中继");
                DW.Add("控制段"); DW.Add("子架");

                // Both counts are read once. None of the loops below adds to or removes from these
                // lists, so the cached values stay valid. ZBFLength bounds every search for the
                // tender group with the same GCNUM.
                int TBFLength = TBFile.Count;
                int ZBFLength = ZBFile.Count;
                // Each bid group is checked on its own. Its resultDO, its new-row index lists and
                // its safety-fee rate sums are created inside this loop, so no rule state carries
                // over from one group to the next.
                for (int d = 0; d < TBFLength; d++)
                {
                    GCDO gcdo = TBFile[d];
                    // Each result carries the bid group's GCName and GCNUM, so the returned
                    // entries can be matched back to their groups.
                    ResultDO resultDO = new ResultDO();
                    resultDO.GCName = TBFile[d].GCName;
                    resultDO.GCNUM = TBFile[d].GCNUM;
                    // Result starts as passed. Any rule set to level 2 overwrites it with "未通过",
                    // and nothing later sets it back. One level-2 finding therefore decides the
                    // outcome, while later rules still add their own messages.
                    resultDO.Result = "通过";

                    // A GCNUM of "-" skips the group before any check runs and before
                    // resultList.Add. Such groups leave no entry in the returned list.
                    if (gcdo.GCNUM == "-") { continue; }

                    #region 分部分项清单项 1~10
                    // Sub-item (FBFX) rows are visited in list order. The number shown in messages
                    // is s + 1, the row's position, not its XuHao. For example, the third row is
                    // reported as 序号[3] whatever its XuHao text is.
                    for (int s = 0; s < gcdo.FbfxList.Count; s++)
                    {
                        FBFXDO fbfx = gcdo.FbfxList[s];

                        #region 单项验证 所有内容
                        // The tender lookup runs only when at least one of rules 1–4 is on,
                        // because only those four need the matching tender row. Rules 5–8 below
                        // read the bid row alone, so they also run for rows that the tender does
                        // not contain.
                        if (isValidate.TB_FBFX_IsVal1 > 0 || isValidate.TB_FBFX_IsVal2 > 0 || isValidate.TB_FBFX_IsVal3 > 0 || isValidate.TB_FBFX_IsVal4 > 0)
                        {
                            // 是否找到当前数据
                            bool isFindIt = false;
                            // 循环查询每一份报告
                            for (int l = 0; l < ZBFLength; l++)
                            {
                                // A bid group is paired with a tender group by exact GCNUM string
                                // equality. If several tender groups share that GCNUM and the
                                // first has no row with this XuHao, the search moves on to the
                                // next one.
                                if (gcdo.GCNUM == ZBFile[l].GCNUM)
                                {
                                    // 循环查询每条报告内容
                                    for (int n = 0; n < ZBFile[l].FbfxList.Count; n++)
                                    {
                                        // Rows are paired by exact XuHao text, so "1" and "01" do
                                        // not match. A bid row with no tender counterpart gets
                                        // none of rules 1–4 and produces no message from them.
                                        if (fbfx.XuHao == ZBFile[l].FbfxList[n].XuHao)
                                        {
                                            // Set on the first XuHao match. It is tested after the
                                            // inner loop to stop the search through further tender
                                            // groups.
                                            isFindIt = true;
                                            // TB_FBFX_IsVal1:分部分项清单项编码与报告不一致
                                            if (isValidate.TB_FBFX_IsVal1 > 0)
                                                if (fbfx.BianMa != ZBFile[l].FbfxList[n].BianMa)
                                                {
                                                    // This severity scheme holds for every rule in the
                                                    // method. Level 1 adds a message with the b_f ☆ span
                                                    // and leaves Result alone. Level 2 adds a message
                                                    // with the r_f ★ span and sets Result to "未通过". A
                                                    // level above 2 still runs the comparison but
                                                    // matches neither branch, so a mismatch then adds
                                                    // nothing.
                                                    if (isValidate.TB_FBFX_IsVal1 == 1)
                                                        resultDO.FalseList.Add("<span class=\"b_f\">☆</span>分部分项表清单序号[" + (s + 1) + "]编码与DZB文件不一致，当前为“" + fbfx.BianMa + "”，DZB文件为“" + ZBFile[l].FbfxList[n].BianMa + "”");
                                                    if (isValidate.TB_FBFX_IsVal1 == 2)
                                                    {
                                                        resultDO.Result = "未通过";
                                                        resultDO.FalseList.Add("<span class=\"r_f\">★</span>分部分项表清单序号[" + (s + 1) + "]编码与DZB文件不一致，当前为“" + fbfx.BianMa + "”，DZB文件为“" + ZBFile[l].FbfxList[n].BianMa + "”");
                                                    }
                                                }

                                            // TB_FBFX_IsVal2:分部分项清单项名称与报告不一致
                                            if (isValidate.TB_FBFX_IsVal2 > 0)
                                                if (fbfx.TheName != ZBFile[l].FbfxList[n].TheName)
                                                {
                                                    if (isValidate.TB_FBFX_IsVal2 == 1)
                                                        resultDO.FalseList.Add("<span class=\"b_f\">☆</span>分部分项表清单序号[" + (s + 1) + "]名称与DZB文件不一致，当前为“" + fbfx.TheName + "”，DZB文件为“" + ZBFile[l].FbfxList[n].TheName + "”");
                                                    if (isValidate.TB_FBFX_IsVal2 == 2)
                                                    {
                                                        resultDO.Result = "未通过";
                                                        resultDO.FalseList.Add("<span class=\"r_f\">★</span>分部分项表清单序号[" + (s + 1) + "]名称与DZB文件不一致，当前为“" + fbfx.TheName + "”，DZB文件为“" + ZBFile[l].FbfxList[n].TheName + "”");
                                                    }
                                                }
                                            // TB_FBFX_IsVal3:分部分项清单项单位与报告不一致
                                            if (isValidate.TB_FBFX_IsVal3 > 0)
                                                if (fbfx.DanWei != ZBFile[l].FbfxList[n].DanWei)
                                                {
                                                    if (isValidate.TB_FBFX_IsVal3 == 1)
                                                        resultDO.FalseList.Add("<span class=\"b_f\">☆</span>分部分项表清单序号[" + (s + 1) + "]单位与DZB文件不一致，当前为“" + fbfx.DanWei + "”，DZB文件为“" + ZBFile[l].FbfxList[n].DanWei + "”");
                                                    if (isValidate.TB_FBFX_IsVal3 == 2)
                                                    {
                                                        resultDO.Result = "未通过";
                                                        resultDO.FalseList.Add("<span class=\"r_f\">★</span>分部分项表清单序号[" + (s + 1) + "]单位与DZB文件不一致，当前为“" + fbfx.DanWei + "”，DZB文件为“" + ZBFile[l].FbfxList[n].DanWei + "”");
                                                    }
                                                }
                                            // TB_FBFX_IsVal4:分部分项清单项工程量与报告不一致
                                            if (isValidate.TB_FBFX_IsVal4 > 0)
                                                if (string.IsNullOrEmpty(fbfx.ShuLiang) || double.Parse(fbfx.ShuLiang) != double.Parse(ZBFile[l].FbfxList[n].ShuLiang))
                                                {
                                                    // The quantity rule fires when the bid quantity is
                                                    // null or empty, before any parsing, so an empty bid
                                                    // value counts as a mismatch. Otherwise both strings
                                                    // go through double.Parse, so "10" and "10.00" are
                                                    // equal. A tender value that is empty or not numeric
                                                    // makes double.Parse throw out of the method.
                                                    if (isValidate.TB_FBFX_IsVal4 == 1)
                                                        resultDO.FalseList.Add("<span class=\"b_f\">☆</span>分部分项表清单序号[" + (s + 1) + "]工程量与DZB文件不一致，当前为“" + fbfx.ShuLiang + "”，DZB文件为“" + ZBFile[l].FbfxList[n].ShuLiang + "”");
                                                    if (isValidate.TB_FBFX_IsVal4 == 2)
                                                    {
                                                        resultDO.Result = "未通过";
                                                        resultDO.FalseList.Add("<span class=\"r_f\">★</span>分部分项表清单序号[" + (s + 1) + "]工程量与DZB文件不一致，当前为“" + fbfx.ShuLiang + "”，DZB文件为“" + ZBFile[l].FbfxList[n].ShuLiang + "”");
                                                    }
                                                }

                                            // Only the first tender row with this XuHao is
                                            // compared. A later tender row with the same XuHao is
                                            // never examined for this bid row.
                                            break;
                                        }
                                    }
                                    // Without this check, the loop over l would compare the same
                                    // bid row again with any later tender group that has the same
                                    // GCNUM.
                                    if (isFindIt) break;
                                }
                            }
                        }
                        #endregion

                        #region 单项验证 TB_FBFX_IsVal5:分部分项清单项综合合价不能为0
                        // Rules 5 and 6 read ZHHJ with double.Parse and need no tender row, so
                        // they run for every sub-item row. An empty or non-numeric ZHHJ throws
                        // here when either rule is on.
                        if (isValidate.TB_FBFX_IsVal5 > 0)
                            if (double.Parse(fbfx.ZHHJ) == 0)
                            {
                                if (isValidate.TB_FBFX_IsVal5 == 1)
                                    resultDO.FalseList.Add("<span class=\"b_f\">☆</span>分部分项表清单序号[" + (s + 1) + "]综合合价不能为“0”");
                                if (isValidate.TB_FBFX_IsVal5 == 2)
                                {
                                    resultDO.Result = "未通过";
                                    resultDO.FalseList.Add("<span class=\"r_f\">★</span>分部分项表清单序号[" + (s + 1) + "]综合合价不能为“0”");
                                }
                            }
                        #endregion

                        #region 单项验证 TB_FBFX_IsVal6:分部分项清单项综合合价不能为负
                        // This rule is kept apart from rule 5 so that zero and negative totals can
                        // have different levels. A total of 0 triggers only rule 5, and -3
                        // triggers only rule 6.
                        if (isValidate.TB_FBFX_IsVal6 > 0)
                            if (double.Parse(fbfx.ZHHJ) < 0)
                            {
                                if (isValidate.TB_FBFX_IsVal6 == 1)
                                    resultDO.FalseList.Add("<span class=\"b_f\">☆</span>分部分项表清单序号[" + (s + 1) + "]综合合价不能为“负”");
                                if (isValidate.TB_FBFX_IsVal6 == 2)
                                {
                                    resultDO.Result = "未通过";
                                    resultDO.FalseList.Add("<span class=\"r_f\">★</span>分部分项表清单序号[" + (s + 1) + "]综合合价不能为“负”");
                                }
                            }
                        #endregion

                        #region 单项验证 TB_FBFX_IsVal7:分部分项清单项综合单价 应等于 各子项费用之和
                        if (isValidate.TB_FBFX_IsVal7 > 0)
                        {
                            // All ten fee parts must be numeric strings, because each goes through
                            // double.Parse; a missing part has to be "0", not empty. For example,
                            // RGF 10.2, CLF 5.3 and the other eight at 0 give 15.5.
                            double iValue7 = double.Parse(fbfx.RGF) + double.Parse(fbfx.ZCF) + double.Parse(fbfx.CLF) + double.Parse(fbfx.JXF) + double.Parse(fbfx.SBF) + double.Parse(fbfx.GLF) + double.Parse(fbfx.LRF) + double.Parse(fbfx.FXF) + double.Parse(fbfx.GF) + double.Parse(fbfx.SJ);
                            // The fee sum is passed through Round(…, 2), while ZHDJ is compared as
                            // parsed. Continuing the example, a ZHDJ of "15.50" passes. "15.6" is
                            // reported, and the message shows 15.5.
                            if (double.Parse(fbfx.ZHDJ) != Round(iValue7,2))
                            {
                                if (isValidate.TB_FBFX_IsVal7 == 1)
                                    resultDO.FalseList.Add("<span class=\"b_f\">☆</span>分部分项表清单序号[" + (s + 1) + "]综合单价应等于各子项费用之和(" + Round(iValue7, 2) + "),当前为“" + double.Parse(fbfx.ZHDJ) + "”");
                                if (isValidate.TB_FBFX_IsVal7 == 2)
                                {
                                    resultDO.Result = "未通过";
                                    resultDO.FalseList.Add("<span class=\"r_f\">★</span>分部分项表清单序号[" + (s + 1) + "]综合单价应等于各子项费用之和(" + Round(iValue7, 2) + "),当前为“" + double.Parse(fbfx.ZHDJ) + "”");
                                }
                            }
                        }
                        #endregion

                        #region 单项验证 TB_FBFX_IsVal8:分部分项清单项综合单价*工程量 应等于 综合合价
                        if (isValidate.TB_FBFX_IsVal8 > 0)
                        {
                            // The row passes when the rounded total and the rounded quantity ×
                            // unit price lie within 0.01 of each other. For example, ShuLiang 2
                            // and ZHDJ 10.5 give 21. A ZHHJ of 21.00 passes, while 21.50 fails
                            // because 21.50 − 0.01 is still above 21.
                            if (Round(double.Parse(fbfx.ZHHJ), 2) - 0.01 > Round(double.Parse(fbfx.ShuLiang) * double.Parse(fbfx.ZHDJ), 2) || Round(double.Parse(fbfx.ShuLiang) * double.Parse(fbfx.ZHDJ), 2) > Round(double.Parse(fbfx.ZHHJ), 2) + 0.01)
                            {
                                if (isValidate.TB_FBFX_IsVal8 == 1)
                                    resultDO.FalseList.Add("<span class=\"b_f\">☆</span>分部分项表清单序号[" + (s + 1) + "]综合单价*工程量应等于综合合价");
                                if (isValidate.TB_FBFX_IsVal8 == 2)
                                {
                                    resultDO.Result = "未通过";
                                    resultDO.FalseList.Add("<span class=\"r_f\">★</span>分部分项表清单序号[" + (s + 1) + "]综合单价*工程量应等于综合合价");
                                }
                            }

                        }
                        #endregion
                    }


                    #region 单项验证 TB_FBFX_IsVal9:分部分项清单项综合合价之和 应等于 汇总分析的分部分项费
                    if (isValidate.TB_FBFX_IsVal9 > 0)
                    {
                        // Sums ZHHJ over every sub-item row of the group, whether or not the
                        // tender has that row. One unparseable ZHHJ makes the sum throw.
                        double iValue = 0;
                        for (int z = 0; z < gcdo.FbfxList.Count; z++)
                        {
                            iValue += double.Parse(gcdo.FbfxList[z].ZHHJ);
                        }
                        // Both sides go through Round(…, 2), so ZFBFXF may carry more decimals
                        // than the row totals. For example, rows 100.25 and 50.10 sum to 150.35,
                        // which matches a ZFBFXF of "150.350".
                        if (Round(iValue, 2) != Round(double.Parse(gcdo.ZFBFXF), 2))
                        {
                            if (isValidate.TB_FBFX_IsVal9 == 1)
                                resultDO.FalseList.Add("<span class=\"b_f\">☆</span>分部分项清单综合合价之和(" + Round(iValue, 2) + ")应等于汇总分析中的分部分项费(" + Round(double.Parse(gcdo.ZFBFXF), 2) + ")");
                            if (isValidate.TB_FBFX_IsVal9 == 2)
                            {
                                resultDO.Result = "未通过";
                                resultDO.FalseList.Add("<span class=\"r_f\">★</span>分部分项清单综合合价之和(" + Round(iValue, 2) + ")应等于汇总分析中的分部分项费(" + Round(double.Parse(gcdo.ZFBFXF), 2) + ")");
                            }
                        }
                    }
                    #endregion

                    #region 单项验证 TB_FBFX_IsVal10:分部分项清单项个数不符
                    // This rule flags any difference in the sub-item row count, whether the bid
                    // has more or fewer rows. The measure, other-item, day-work and
                    // review-material count rules below flag only a bid with fewer rows.
                    if (isValidate.TB_FBFX_IsVal10 > 0)
                    {
                        for (int l = 0; l < ZBFLength; l++)
                        {
                            if (gcdo.GCNUM == ZBFile[l].GCNUM)
                            {
                                if (ZBFile[l].FbfxList.Count != gcdo.FbfxList.Count)
                                {
                                    if (isValidate.TB_FBFX_IsVal10 == 1)
                                        resultDO.FalseList.Add("<span class=\"b_f\">☆</span>分部分项清单个数(" + gcdo.FbfxList.Count + ")与招标文件(" + ZBFile[l].FbfxList.Count + ")不符");
                                    if (isValidate.TB_FBFX_IsVal10 == 2)
                                    {
                                        resultDO.Result = "未通过";
                                        resultDO.FalseList.Add("<span class=\"r_f\">★</span>分部分项清单个数(" + gcdo.FbfxList.Count + ")与招标文件(" + ZBFile[l].FbfxList.Count + ")不符");
                                    }
                                }
                                // Only the first tender group with the same GCNUM is used for the
                                // count. If no group matches, nothing is reported.
                                break;
                            }
                        }

                    }
                    #endregion

                    #endregion

                    #region 措施项目清单项 1~13

                    #region 计算 安全文明施工费 费率
                    // Holds the safety-fee rate summed from the tender group's measure rows
                    // 1.1–1.3. At the end of the group it is compared with AQWMSGCS_BG_F under
                    // TB_GFSJ_IsVal4. Both sums start at 0 for each group, so when nothing is
                    // summed they stay equal and that rule passes.
                    double AQWMSGCS_F = 0;
                    // Holds the same rate summed from the bid group's own measure rows 1.1–1.3.
                    double AQWMSGCS_BG_F = 0;
                    // Stops the rate sums from being built more than once for a group, even though
                    // they sit inside two nested loops.
                    bool isFind_AQWMSGCS = false;
                    // The outer loop over bid measure rows only repeats the search; csxm is not
                    // used in it. If the bid group has no measure rows, the body never runs. Both
                    // sums then stay 0, and the final safety-fee rate comparison passes whatever
                    // the tender holds.
                    for (int j = 0; j < gcdo.CsxmList.Count; j++)
                    {
                        if (isFind_AQWMSGCS) break;
                        CSXMDO csxm = gcdo.CsxmList[j];
                        for (int n = 0; n < ZBFLength; n++)
                        {
                            if (isFind_AQWMSGCS) break;
                            // Until a tender group with the same GCNUM is found, each pass over n
                            // does nothing. A bid group with no tender counterpart therefore keeps
                            // both sums at 0.
                            if (gcdo.GCNUM == ZBFile[n].GCNUM)
                            {
                                if (!isFind_AQWMSGCS)
                                {
                                    for (int u = 0; u < ZBFile[n].CsxmList.Count; u++)
                                    {
                                        // The tender sum is built only when TB_GFSJ_IsVal4 is on.
                                        // Otherwise both sums stay 0 and are not read later,
                                        // because the final comparison is also gated on that rule.
                                        if (isValidate.TB_GFSJ_IsVal4 > 0)
                                        {
                                            // Matching is on the exact XuHao strings "1.1", "1.2"
                                            // and "1.3". A row written as "1.10" or " 1.1" is not
                                            // counted. A matched row with an empty FL adds nothing.
                                            if (ZBFile[n].CsxmList[u].XuHao == "1.1" || ZBFile[n].CsxmList[u].XuHao == "1.2" || ZBFile[n].CsxmList[u].XuHao == "1.3")
                                            {
                                                AQWMSGCS_F += ParseRate(ZBFile[n].CsxmList[u].FL);
                                            }
                                        }
                                    }
                                    // The bid side is summed in the same pass, right after the
                                    // tender side. Both sums therefore come from one matched pair
                                    // of groups.
                                    if (isValidate.TB_GFSJ_IsVal4 > 0)
                                    {
                                        for (int u = 0; u < gcdo.CsxmList.Count; u++)
                                        {
                                            if (gcdo.CsxmList[u].XuHao == "1.1" || gcdo.CsxmList[u].XuHao == "1.2" || gcdo.CsxmList[u].XuHao == "1.3")
                                            {
                                                AQWMSGCS_BG_F += ParseRate(gcdo.CsxmList[u].FL);
                                            }
                                        }
                                    }
                                    // Setting the flag and breaking ends both loops. Otherwise a
                                    // second tender group with the same GCNUM would add its rates
                                    // a second time.
                                    isFind_AQWMSGCS = true;
                                    break;
                                }
                            }
                        }
                    }
                    #endregion

                    // 序号重复 集合(保存出现重复的序号)
                    List<int> repeatXHList = new List<int>();
                    // Measure (CSXM) rows are processed in order. For each row, its new-row index
                    // is collected first. Rules 1–4 then compare it with the tender row, and rules
                    // 5–6 check its total. Rules 7–14 run after this loop.
                    for (int s = 0; s < gcdo.CsxmList.Count; s++)
                    {
                        CSXMDO csxm = gcdo.CsxmList[s];
                        #region 统计重复序号
                        // Counts how many rows of the matching tender group carry this row's
                        // XuHao. When no tender group has the same GCNUM, nothing is counted and
                        // the row is never treated as new.
                        for (int l = 0; l < ZBFLength; l++)
                        {
                            if (gcdo.GCNUM == ZBFile[l].GCNUM)
                            {
                                int count = 0;
                                // 循环查询每条报告内容
                                for (int n = 0; n < ZBFile[l].CsxmList.Count; n++)
                                {
                                    if (csxm.XuHao == ZBFile[l].CsxmList[n].XuHao)
                                        count += 1;
                                }
                                // A count other than exactly one puts the row's index into
                                // repeatXHList: 0 means the tender lacks the XuHao, and 2 or more
                                // means the tender repeats it. Only rows in this list get rules
                                // 9–14 below. If several tender groups share the GCNUM, the index
                                // can be added once per group. Rules 9, 12, 13 and 14 then report
                                // that row again.
                                if (count != 1) repeatXHList.Add(s);
                            }
                        }
                        #endregion

                        #region 单项验证 所有内容
                        // Uses the same lookup pattern as the sub-item block. Here, messages name
                        // the row by its XuHao rather than by its position.
                        if (isValidate.TB_CSXM_IsVal1 > 0 || isValidate.TB_CSXM_IsVal2 > 0 || isValidate.TB_CSXM_IsVal3 > 0 || isValidate.TB_CSXM_IsVal4 > 0)
                        {
                            // 是否找到当前数据
                            bool isFindIt = false;
                            // 循环查询每一份报告
                            for (int l = 0; l < ZBFLength; l++)
                            {
                                if (gcdo.GCNUM == ZBFile[l].GCNUM)
                                {
                                    // 循环查询每条报告内容
                                    for (int n = 0; n < ZBFile[l].CsxmList.Count; n++)
                                    {
                                        if (csxm.XuHao == ZBFile[l].CsxmList[n].XuHao)
                                        {
                                            isFindIt = true;
                                            // TB_CSXM_IsVal1:措施项目清单项编码与报告不一致
                                            if (isValidate.TB_CSXM_IsVal1 > 0)
                                                if (csxm.BianMa != ZBFile[l].CsxmList[n].BianMa)
                                                {
                                                    // The levels here follow the sub-item rules: level 1
                                                    // only adds a ☆ message, and level 2 also fails the
                                                    // group.
                                                    if (isValidate.TB_CSXM_IsVal1 == 1)
                                                        resultDO.FalseList.Add("<span class=\"b_f\">☆</span>措施项目表清单序号[" + csxm.XuHao + "]编码(“" + csxm.BianMa + "”)与DZB文件(“" + ZBFile[l].CsxmList[n].BianMa + "”)不一致");
                                                    if (isValidate.TB_CSXM_IsVal1 == 2)
                                                    {
                                                        resultDO.Result = "未通过";
                                                        resultDO.FalseList.Add("<span class=\"r_f\">★</span>措施项目表清单序号[" + csxm.XuHao + "]编码(“" + csxm.BianMa + "”)与DZB文件(“" + ZBFile[l].CsxmList[n].BianMa + "”)不一致");
                                                    }
                                                }
                                            // TB_CSXM_IsVal2:措施项目清单项名称与报告不一致
                                            if (isValidate.TB_CSXM_IsVal2 > 0)
                                                if (csxm.TheName != ZBFile[l].CsxmList[n].TheName)
                                                {
                                                    if (isValidate.TB_CSXM_IsVal2 == 1)
                                                        resultDO.FalseList.Add("<span class=\"b_f\">☆</span>措施项目表清单序号[" + csxm.XuHao + "]名称(“" + csxm.TheName + "”)与DZB文件(“" + ZBFile[l].CsxmList[n].TheName + "”)不一致");
                                                    if (isValidate.TB_CSXM_IsVal2 == 2)
                                                    {
                                                        resultDO.Result = "未通过";
                                                        resultDO.FalseList.Add("<span class=\"r_f\">★</span>措施项目表清单序号[" + csxm.XuHao + "]名称(“" + csxm.TheName + "”)与DZB文件(“" + ZBFile[l].CsxmList[n].TheName + "”)不一致");
                                                    }
                                                }
                                            // TB_CSXM_IsVal3:措施项目清单项单位与报告不一致
                                            if (isValidate.TB_CSXM_IsVal3 > 0)
                                                if (csxm.DanWei != ZBFile[l].CsxmList[n].DanWei)
                                                {
                                                    if (isValidate.TB_CSXM_IsVal3 == 1)
                                                        resultDO.FalseList.Add("<span class=\"b_f\">☆</span>措施项目表清单序号[" + csxm.XuHao + "]单位(“" + csxm.DanWei + "”)与DZB文件(“" + ZBFile[l].CsxmList[n].DanWei + "”)不一致");
                                                    if (isValidate.TB_CSXM_IsVal3 == 2)
                                                    {
                                                        resultDO.Result = "未通过";
                                                        resultDO.FalseList.Add("<span class=\"r_f\">★</span>措施项目表清单序号[" + csxm.XuHao + "]单位(“" + csxm.DanWei + "”)与DZB文件(“" + ZBFile[l].CsxmList[n].DanWei + "”)不一致");
                                                    }
                                                }
                                            // TB_CSXM_IsVal4:措施项目清单项工程量与报告不一致
                                            if (isValidate.TB_CSXM_IsVal4 > 0)
                                                if (double.Parse(csxm.ShuLiang) != double.Parse(ZBFile[l].CsxmList[n].ShuLiang))
                                                {
                                                    // Unlike sub-item rule 4, an empty quantity gets no
                                                    // special case. Both sides go straight to
                                                    // double.Parse, so an empty bid or tender quantity
                                                    // throws when this rule is on and the rows match.
                                                    if (isValidate.TB_CSXM_IsVal4 == 1)
                                                        resultDO.FalseList.Add("<span class=\"b_f\">☆</span>措施项目表清单序号[" + csxm.XuHao + "]工程量(“" + csxm.ShuLiang + "”)与DZB文件(“" + ZBFile[l].CsxmList[n].ShuLiang + "”)不一致");
                                                    if (isValidate.TB_CSXM_IsVal4 == 2)
                                                    {
                                                        resultDO.Result = "未通过";
                                                        resultDO.FalseList.Add("<span class=\"r_f\">★</span>措施项目表清单序号[" + csxm.XuHao + "]工程量(“" + csxm.ShuLiang + "”)与DZB文件(“" + ZBFile[l].CsxmList[n].ShuLiang + "”)不一致");
                                                    }
                                                }

                                            // Only the first tender row with this XuHao is
                                            // compared, just as for sub-items.
                                            break;
                                        }
                                    }
                                    if (isFindIt) break;
                                }
                            }
                        }
                        #endregion

                        #region 单项验证 TB_CSXM_IsVal5、TB_CSXM_IsVal6:措施项目清单项综合合价不能为0_或负
                        // Rules 5 and 6 share one test. Only rows whose LeiBie is exactly "措施项"
                        // are checked, and any total of 0 or less triggers. ZHHJ is parsed only
                        // for such rows, so other rows may have an empty total.
                        if (isValidate.TB_CSXM_IsVal5 > 0 || isValidate.TB_CSXM_IsVal6 > 0)
                            if (csxm.LeiBie == "措施项")
                                if (double.Parse(csxm.ZHHJ) <= 0)
                                {
                                    // The two rule levels are combined with "or". With rule 5 at 1
                                    // and rule 6 at 2, one failing row adds both a ☆ and a ★
                                    // message.
                                    if (isValidate.TB_CSXM_IsVal5 == 1 || isValidate.TB_CSXM_IsVal6 == 1)
                                        resultDO.FalseList.Add("<span class=b_f>☆</span>措施项目表清单序号[" + csxm.XuHao + "]综合合价不能为\"0\"或\"负\"");
                                    if (isValidate.TB_CSXM_IsVal5 == 2 || isValidate.TB_CSXM_IsVal6 == 2)
                                    {
                                        resultDO.Result = "未通过";
                                        resultDO.FalseList.Add("<span class=r_f>★</span>措施项目表清单序号[" + csxm.XuHao + "]综合合价不能为\"0\"或\"负\"");
                                    }
                                }
                        #endregion

                    }

                    #region 单项验证 TB_CSXM_IsVal7:措施项目清单项综合合价之和 应等于 汇总分析汇总表的措施项目费
                    // Only rows whose XuHao parses as a whole number, such as "1" or "2", are
                    // summed. Rows like "1.1", or rows with an empty XuHao, add nothing. For
                    // example, rows "1" 500, "1.1" 200 and "2" 300 give a sum of 800.
                    if (isValidate.TB_CSXM_IsVal7 > 0)
                    {
                        double iValue = 0;
                        for (int s = 0; s < gcdo.CsxmList.Count; s++)
                        {
                            int xx = 0;
                            // int.TryParse decides which rows contribute. A row that passes still
                            // needs a parseable ZHHJ, while rows that fail never have their ZHHJ
                            // read.
                            if (int.TryParse(gcdo.CsxmList[s].XuHao, out xx))
                                iValue += double.Parse(gcdo.CsxmList[s].ZHHJ);
                        }
                        // Only the sum is rounded; ZCSF is compared as parsed. Continuing the
                        // example, a ZCSF of "800" or "800.00" passes, and "800.004" is reported.
                        if (Round(iValue, 2) != double.Parse(gcdo.ZCSF))
                        {
                            if (isValidate.TB_CSXM_IsVal7 == 1)
                                resultDO.FalseList.Add("<span class=\"b_f\">☆</span>措施项目清单综合合价之和(" + Round(iValue, 2) + ")不等于汇总分析中的措施项目费(" + double.Parse(gcdo.ZCSF) + ")");
                            if (isValidate.TB_CSXM_IsVal7 == 2)
                            {
                                resultDO.Result = "未通过";
                                resultDO.FalseList.Add("<span class=\"r_f\">★</span>措施项目清单综合合价之和(" + Round(iValue, 2) + ")不等于汇总分析中的措施项目费(" + double.Parse(gcdo.ZCSF) + ")");
                            }
                        }
                    }
                    #endregion

                    #region 单项验证 TB_CSXM_IsVal8:措施项目清单项个数不符
                    // The loop runs even when TB_CSXM_IsVal8 is off, but then it only finds the
                    // tender group and breaks. Only a bid with fewer measure rows than the tender
                    // is reported. Extra bid rows pass here and are handled by the new-row checks.
                    for (int l = 0; l < ZBFLength; l++)
                    {
                        if (gcdo.GCNUM == ZBFile[l].GCNUM)
                        {
                            // For example, a tender with 12 measure rows and a bid with 11 is
                            // reported, while 13 bid rows pass.
                            if (isValidate.TB_CSXM_IsVal8 > 0)
                            {
                                // 报告清单个数大于投标文件
                                if (ZBFile[l].CsxmList.Count > gcdo.CsxmList.Count)
                                {
                                    if (isValidate.TB_CSXM_IsVal8 == 1)
                                        resultDO.FalseList.Add("<span class=\"b_f\">☆</span>措施项目清单个数(" + gcdo.CsxmList.Count + ")不能小于招标文件(" + ZBFile[l].CsxmList.Count + ")");
                                    if (isValidate.TB_CSXM_IsVal8 == 2)
                                    {
                                        resultDO.Result = "未通过";
                                        resultDO.FalseList.Add("<span class=\"r_f\">★</span>措施项目清单个数(" + gcdo.CsxmList.Count + ")不能小于招标文件(" + ZBFile[l].CsxmList.Count + ")");
                                    }
                                }
                            }
                            // Stops at the first tender group with the same GCNUM, so a repeated
                            // GCNUM is not counted twice.
                            break;
                        }
                    }

                    #endregion

                    #region 单项验证 TB_CSXM_IsVal9:措施项目清单新增项 序号不能为空
                    #region 单项验证 TB_CSXM_IsVal10:措施项目清单新增项 序号重复
                    #region 单项验证 TB_CSXM_IsVal11:措施项目清单新增项 出现序号间断
                    // 判断重复序号集合是否有记录
                    if (repeatXHList.Count > 0)
                    {
                        // 与特殊项比较后不在报告内的序号集合
                        List<string> xuhaoList = new List<string>();
                        // xuhaoList holds XuHao values already reported as duplicates by rule 10,
                        // and xuhao2List those already reported as gaps by rule 11. Each XuHao
                        // therefore gets at most one message of each kind per group, even when
                        // several of its rows are in repeatXHList.
                        List<string> xuhao2List = new List<string>();
                        // repeatXHList stores positions in gcdo.CsxmList in the order they were
                        // collected. The rows are therefore visited in list order.
                        for (int jj = 0; jj < repeatXHList.Count; jj++)
                        {
                            // A row's index is present here only when the tender group does not
                            // hold its XuHao exactly once.
                            CSXMDO csxm = gcdo.CsxmList[repeatXHList[jj]];
                            // TB_CSXM_IsVal9:序号不能为空
                            if (isValidate.TB_CSXM_IsVal9 > 0)
                            {
                                // Only the exact empty string counts, so a null XuHao is not
                                // reported by rule 9. An empty XuHao reaches this point when the
                                // tender group has no row with an empty XuHao, or has more than
                                // one.
                                if (csxm.XuHao == "")
                                {
                                    if (isValidate.TB_CSXM_IsVal9 == 1)
                                        resultDO.FalseList.Add("<span class=\"b_f\">☆</span>新增措施项目表清单名称[" + csxm.TheName + "]序号不能为空");
                                    if (isValidate.TB_CSXM_IsVal9 == 2)
                                    {
                                        resultDO.Result = "未通过";
                                        resultDO.FalseList.Add("<span class=\"r_f\">★</span>新增措施项目表清单名称[" + csxm.TheName + "]序号不能为空");
                                    }
                                }
                            }

                            // TB_CSXM_IsVal10:序号重复
                            bool isSame = false;
                            // Rule 10 needs a non-empty XuHao, and rule 11 tests for one on its
                            // own below.
                            if (!string.IsNullOrEmpty(csxm.XuHao))
                            {
                                if (isValidate.TB_CSXM_IsVal10 > 0)
                                {
                                    // 是否已经添加过重复信息
                                    bool isFindIt1 = false;
                                    // If this XuHao was already reported as a duplicate, the count
                                    // is skipped and no second message is added.
                                    for (int jk = 0; jk < xuhaoList.Count; jk++)
                                    {
                                        if (xuhaoList[jk] == csxm.XuHao)
                                        {
                                            isFindIt1 = true;
                                            break;
                                        }
                                    }
                                    // 如果当前序号未加入重复集合
                                    if (!isFindIt1)
                                    {
                                        // Counts the XuHao among the bid group's own measure rows,
                                        // not the tender's. For example, two bid rows both
                                        // numbered "5" give count 2 and one 重复 message. The second
                                        // row then finds "5" in xuhaoList and adds nothing.
                                        int count = 0;
                                        // 统计报告有几条与当前序号相同数据
                                        for (int za = 0; za < gcdo.CsxmList.Count; za++)
                                        {
                                            if (csxm.XuHao == gcdo.CsxmList[za].XuHao)
                                                count += 1;
                                        }

                                        // isSame is set only for the row that adds the duplicate
                                        // message, and it keeps that row out of the gap check.
                                        if (count > 1)
                                        {
                                            isSame = true;
                                            // 将序号添加到重复集合
                                            xuhaoList.Add(csxm.XuHao);
                                            if (isValidate.TB_CSXM_IsVal10 == 1)
                                                resultDO.FalseList.Add("<span class=\"b_f\">☆</span>新增措施项目表清单序号[" + csxm.XuHao + "]重复");
                                            if (isValidate.TB_CSXM_IsVal10 == 2)
                                            {
                                                resultDO.Result = "未通过";
                                                resultDO.FalseList.Add("<span class=\"r_f\">★</span>新增措施项目表清单序号[" + csxm.XuHao + "]重复");
                                            }
                                        }
                                    }
                                }
                            }

                            // TB_CSXM_IsVal11:序号出现间断
                            if (!isSame)
                            {
                                // The gap check runs only when rule 10 did not just report this
                                // row. A later row with the same XuHao is not marked isSame,
                                // because its XuHao is already in xuhaoList, so it can still reach
                                // the gap check.
                                if (!string.IsNullOrEmpty(csxm.XuHao) && isValidate.TB_CSXM_IsVal11 > 0)
                                {
                                    // 是否已经添加过间断信息
                                    bool isFindIt1 = false;
                                    for (int jk = 0; jk < xuhao2List.Count; jk++)
                                        if (xuhao2List[jk] == csxm.XuHao)
                                        {
                                            isFindIt1 = true;
                                            break;
                                        }

                                    // A XuHao already in xuhao2List has been reported as a gap, so
                                    // it is not checked again.
                                    if (!isFindIt1)
                                    {
                                        // Every bid row with this XuHao is examined, each against
                                        // the row just before it in list order.
                                        for (int ta = 0; ta < gcdo.CsxmList.Count; ta++)
                                        {
                                            if (csxm.XuHao == gcdo.CsxmList[ta].XuHao)
                                            {
                                                // The first row of the list has no predecessor and
                                                // is never a gap. A predecessor with an empty XuHao
                                                // also skips the test.
                                                if (ta != 0)
                                                {
                                                    // 判断出现间断的序号
                                                    if (!string.IsNullOrEmpty(gcdo.CsxmList[ta - 1].XuHao))
                                                        if (Math.Truncate(double.Parse(gcdo.CsxmList[ta - 1].XuHao)) + 1 != Math.Truncate(double.Parse(csxm.XuHao)))
                                                        {
                                                            // Both XuHao values are parsed as double and
                                                            // truncated, so only the whole-number part has to
                                                            // rise by exactly one. Previous "3.2" and current
                                                            // "4" pass, since 3 + 1 = 4. Previous "3" and
                                                            // current "5" report a gap, and so do "3" then
                                                            // "3.1", since 3 + 1 ≠ 3. A non-numeric XuHao on
                                                            // either row makes double.Parse throw.
                                                            xuhao2List.Add(csxm.XuHao);
                                                            if (isValidate.TB_CSXM_IsVal11 == 1)
                                                                resultDO.FalseList.Add("<span class=\"b_f\">☆</span>新增措施项目表清单序号[" + csxm.XuHao + "]出现间断");
                                                            if (isValidate.TB_CSXM_IsVal11 == 2)
                                                            {
                                                                resultDO.Result = "未通过";
                                                                resultDO.FalseList.Add("<span class=\"r_f\">★</span>新增措施项目表清单序号[" + csxm.XuHao + "]出现间断");
                                                            }
                                                        }
                                                }
                                            }
                                        }
                                    }
                                }
                            }

                            // 单项验证 TB_CSXM_IsVal12:措施项目清单新增项 名称不能为空
                            if (isValidate.TB_CSXM_IsVal12 > 0)
                            {
                                // Only the exact empty string counts, so a name made of spaces, or
                                // a null name, passes rule 12.
                                if (csxm.TheName == "")
                                {
                                    if (isValidate.TB_CSXM_IsVal12 == 1)
                                        resultDO.FalseList.Add("<span class=\"b_f\">☆</span>新增措施项目表清单序号[" + csxm.XuHao + "]名称不能为空");
                                    if (isValidate.TB_CSXM_IsVal12 == 2)
                                    {
                                        resultDO.Result = "未通过";
                                        resultDO.FalseList.Add("<span class=\"r_f\">★</span>新增措施项目表清单序号[" + csxm.XuHao + "]名称不能为空");
                                    }
                                }
                            }

                            // TB_CSXM_IsVal13:工程量
                            if (isValidate.TB_CSXM_IsVal13 > 0)
                            {
                                // An empty quantity passes. Any other value must parse as a
                                // number and equal 1, so "1.0" is accepted.
                                if (!string.IsNullOrEmpty(csxm.ShuLiang))
                                    if (double.Parse(csxm.ShuLiang) != 1)
                                    {
                                        if (isValidate.TB_CSXM_IsVal13 == 1)
                                            resultDO.FalseList.Add("<span class=\"b_f\">☆</span>新增措施项目表清单序号[" + csxm.XuHao + "]工程量必须为“1”，当前为“" + csxm.ShuLiang + "”");
                                        if (isValidate.TB_CSXM_IsVal13 == 2)
                                        {
                                            resultDO.Result = "未通过";
                                            resultDO.FalseList.Add("<span class=\"r_f\">★</span>新增措施项目表清单序号[" + csxm.XuHao + "]工程量必须为“1”，当前为“" + csxm.ShuLiang + "”");
                                        }
                                    }
                            }

                            // TB_CSXM_IsVal14:单位
                            if (isValidate.TB_CSXM_IsVal14 > 0)
                            {
                                // The unit is trimmed before comparison, so " 项 " passes. A null
                                // DanWei makes Trim throw when rule 14 is on.
                                if (csxm.DanWei.Trim() != "项")
                                {
                                    if (isValidate.TB_CSXM_IsVal14 == 1)
                                        resultDO.FalseList.Add("<span class=\"b_f\">☆</span>新增措施项目表清单序号[" + csxm.XuHao + "]单位必须为“项”，当前为“" + csxm.DanWei + "”");
                                    if (isValidate.TB_CSXM_IsVal14 == 2)
                                    {
                                        resultDO.Result = "未通过";
                                        resultDO.FalseList.Add("<span class=\"r_f\">★</span>新增措施项目表清单序号[" + csxm.XuHao + "]单位必须为“项”，当前为“" + csxm.DanWei + "”");
                                    }
                                }
                            }
                        }
                    }
                    #endregion
                    #endregion
                    #endregion
                    #endregion

                    #region 其他项目清单 1~14

                    #region 单项验证 TB_QTXM_IsVal1:其他项目清单项综合合价之和 应等于 汇总分析中的其他项目费
                    // Other-items (QTXM) total check. A row adds to the sum only when its ZHHJ is
                    // non-empty and its XuHao is a whole number. For example, rows "1" 1000, "1.1"
                    // 400 and "2" 600 sum to 1600.
                    if (isValidate.TB_QTXM_IsVal1 > 0)
                    {
                        double iValue = 0;
                        for (int s = 0; s < gcdo.QTXMList.Count; s++)
                        {
                            // Unlike the measure-row sum, empty totals are skipped rather than
                            // parsed, so a row without a total cannot make the sum throw.
                            int xx = 0;
                            if (!string.IsNullOrEmpty(gcdo.QTXMList[s].ZHHJ))
                                if (int.TryParse(gcdo.QTXMList[s].XuHao, out xx))
                                    iValue += double.Parse(gcdo.QTXMList[s].ZHHJ);
                        }
                        // Only the sum is rounded; ZQTF is parsed as written. Continuing the
                        // example, a ZQTF of "1600.00" passes.
                        if (Round(iValue, 2) != double.Parse(gcdo.ZQTF))
                        {
                            if (isValidate.TB_QTXM_IsVal1 == 1)
                                resultDO.FalseList.Add("<span class=\"b_f\">☆</span>其他项目清单综合合价之和(" + Round(iValue, 2) + ")不等于汇总分析中的其他项目费(" + double.Parse(gcdo.ZQTF) + ")");
                            if (isValidate.TB_QTXM_IsVal1 == 2)
                            {
                                resultDO.Result = "未通过";
                                resultDO.FalseList.Add("<span class=\"r_f\">★</span>其他项目清单综合合价之和(" + Round(iValue, 2) + ")不等于汇总分析中的其他项目费(" + double.Parse(gcdo.ZQTF) + ")");
                            }
                        }
                    }
                    #endregion

                    // 序号重复 集合(保存出现重复的序号)
                    List<int> repeatQTXMList = new List<int>();
                    // Other-item rows are processed like measure rows. First the indexes of rows
                    // whose XuHao appears in the tender group zero times or more than once are
                    // collected. Then matched rows are compared (rules 2–4 and 8), and totals are
                    // checked (rules 5–6).
                    for (int s = 0; s < gcdo.QTXMList.Count; s++)
                    {
                        QTXMDO qtxm = gcdo.QTXMList[s];
                        #region 统计重复序号
                        for (int l = 0; l < ZBFLength; l++)
                        {
                            if (gcdo.GCNUM == ZBFile[l].GCNUM)
                            {
                                int count = 0;
                                // 循环查询每条报告内容
                                for (int n = 0; n < ZBFile[l].QTXMList.Count; n++)
                                {
                                    if (qtxm.XuHao == ZBFile[l].QTXMList[n].XuHao)
                                        count += 1;
                                }
                                // As for measure rows, a missing or repeated tender XuHao puts the
                                // row's index in repeatQTXMList for the new-row rules 9–13.
                                if (count != 1) repeatQTXMList.Add(s);
                            }
                        }
                        #endregion

                        #region 单项验证 所有内容
                        // Rule 1 of this table is the sum check above, so the per-row comparison
                        // is switched by rules 2–4. Other items have no BianMa comparison.
                        if (isValidate.TB_QTXM_IsVal2 > 0 || isValidate.TB_QTXM_IsVal3 > 0 || isValidate.TB_QTXM_IsVal4 > 0)
                        {
                            // 是否找到当前数据
                            bool isFindIt = false;
                            // 循环查询每一份报告
                            for (int l = 0; l < ZBFLength; l++)
                            {
                                if (gcdo.GCNUM == ZBFile[l].GCNUM)
                                {
                                    // 循环查询每条报告内容
                                    for (int n = 0; n < ZBFile[l].QTXMList.Count; n++)
                                    {
                                        // Rows are paired by exact XuHao text, and only the first
                                        // tender row with that XuHao is used.
                                        if (qtxm.XuHao == ZBFile[l].QTXMList[n].XuHao)
                                        {
                                            isFindIt = true;
                                            // TB_QTXM_IsVal2:其他项目清单项名称与报告不一致
                                            if (isValidate.TB_QTXM_IsVal2 > 0)
                                                if (qtxm.TheName != ZBFile[l].QTXMList[n].TheName)
                                                {
                                                    if (isValidate.TB_QTXM_IsVal2 == 1)
                                                        resultDO.FalseList.Add("<span class=\"b_f\">☆</span>其他项目表清单序号[" + qtxm.XuHao + "]名称(“" + qtxm.TheName + "”)与DZB文件(“" + ZBFile[l].QTXMList[n].TheName + "”)不一致");
                                                    if (isValidate.TB_QTXM_IsVal2 == 2)
                                                    {
                                                        resultDO.Result = "未通过";
                                                        resultDO.FalseList.Add("<span class=\"r_f\">★</span>其他项目表清单序号[" + qtxm.XuHao + "]名称(“" + qtxm.TheName + "”)与DZB文件(“" + ZBFile[l].QTXMList[n].TheName + "”)不一致");
                                                    }
                                                }
                                            // TB_QTXM_IsVal3:其他项目清单项单位与报告不一致
                                            if (isValidate.TB_QTXM_IsVal3 > 0)
                                                if (qtxm.DanWei != ZBFile[l].QTXMList[n].DanWei)
                                                {
                                                    if (isValidate.TB_QTXM_IsVal3 == 1)
                                                        resultDO.FalseList.Add("<span class=\"b_f\">☆</span>其他项目表清单序号[" + qtxm.XuHao + "]单位(“" + qtxm.DanWei + "”)与DZB文件(“" + ZBFile[l].QTXMList[n].DanWei + "”)不一致");
                                                    if (isValidate.TB_QTXM_IsVal3 == 2)
                                                    {
                                                        resultDO.Result = "未通过";
                                                        resultDO.FalseList.Add("<span class=\"r_f\">★</span>其他项目表清单序号[" + qtxm.XuHao + "]单位(“" + qtxm.DanWei + "”)与DZB文件(“" + ZBFile[l].QTXMList[n].DanWei + "”)不一致");
                                                    }
                                                }
                                            // TB_QTXM_IsVal4:其他项目清单项工程量与报告不一致
                                            if (isValidate.TB_QTXM_IsVal4 > 0 && qtxm.TheType != 1)
                                                if (!string.IsNullOrEmpty(qtxm.ShuLiang))
                                                    if (double.Parse(qtxm.ShuLiang) != double.Parse(ZBFile[l].QTXMList[n].ShuLiang))
                                                    {
                                                        // Quantity is compared only when TheType is not 1
                                                        // and the bid quantity is non-empty. The tender
                                                        // quantity is still parsed with double.Parse and
                                                        // throws if it is empty or not numeric.
                                                        if (isValidate.TB_QTXM_IsVal4 == 1)
                                                            resultDO.FalseList.Add("<span class=\"b_f\">☆</span>其他项目表清单序号[" + qtxm.XuHao + "]工程量(“" + qtxm.ShuLiang + "”)与DZB文件(“" + ZBFile[l].QTXMList[n].ShuLiang + "”)不一致");
                                                        if (isValidate.TB_QTXM_IsVal4 == 2)
                                                        {
                                                            resultDO.Result = "未通过";
                                                            resultDO.FalseList.Add("<span class=\"r_f\">★</span>其他项目表清单序号[" + qtxm.XuHao + "]工程量(“" + qtxm.ShuLiang + "”)与DZB文件(“" + ZBFile[l].QTXMList[n].ShuLiang + "”)不一致");
                                                        }
                                                    }

                                            break;
                                        }
                                    }
                                    if (isFindIt) break;
                                }
                            }
                        }
                        #endregion

                        #region 单项验证 TB_QTXM_IsVal5、TB_QTXM_IsVal6:其他项目清单项综合合价 不能为0_或负
                        // Empty totals are skipped here, unlike measure and day-work rows, so a
                        // row without a total never triggers rules 5–6. A non-empty total of 0 or
                        // less does.
                        if (isValidate.TB_QTXM_IsVal5 > 0 || isValidate.TB_QTXM_IsVal6 > 0)
                            if (!string.IsNullOrEmpty(qtxm.ZHHJ))
                                if (double.Parse(qtxm.ZHHJ) <= 0)
                                {
                                    if (isValidate.TB_QTXM_IsVal5 == 1 || isValidate.TB_QTXM_IsVal6 == 1)
                                        resultDO.FalseList.Add("<span class=\"b_f\">☆</span>其他项目表清单序号[" + qtxm.XuHao + "]综合合价不能为\"0\"或\"负\"");
                                    if (isValidate.TB_QTXM_IsVal5 == 2 || isValidate.TB_QTXM_IsVal6 == 2)
                                    {
                                        resultDO.Result = "未通过";
                                        resultDO.FalseList.Add("<span class=\"r_f\">★</span>其他项目表清单序号[" + qtxm.XuHao + "]综合合价不能为\"0\"或\"负\"");
                                    }
                                }
                        #endregion

                        #region 单项验证 TB_QTXM_IsVal8:其他项目清单项暂列金额、暂估价 是否与报告相同
                        // Rule 8 runs its own tender lookup, so it works even when rules 2–4 are
                        // off.
                        if (isValidate.TB_QTXM_IsVal8 > 0)
                        {
                            // 是否找到当前数据
                            bool isFindIt = false;
                            // 循环查询每一份报告
                            for (int l = 0; l < ZBFLength; l++)
                            {
                                if (gcdo.GCNUM == ZBFile[l].GCNUM)
                                {
                                    // 循环查询每条报告内容
                                    for (int n = 0; n < ZBFile[l].QTXMList.Count; n++)
                                    {
                                        if (qtxm.XuHao == ZBFile[l].QTXMList[n].XuHao)
                                        {
                                            isFindIt = true;
                                            // TB_QTXM_IsVal8:其他项目清单项暂列金额、暂估价合价 是否与报告相同
                                            if ((qtxm.LeiXing == "暂列金额" || qtxm.LeiXing == "专业工程暂估价" || qtxm.BeiZhu == "招标人") && !string.IsNullOrEmpty(qtxm.ZHHJ))
                                            {
                                                // The total must match the tender's only for rows
                                                // whose LeiXing is "暂列金额" or "专业工程暂估价", or whose
                                                // BeiZhu is "招标人", and only when the bid total is
                                                // non-empty. Other rows may carry any total. An
                                                // empty tender ZHHJ makes double.Parse throw.
                                                if (double.Parse(qtxm.ZHHJ) != double.Parse(ZBFile[l].QTXMList[n].ZHHJ))
                                                {
                                                    if (isValidate.TB_QTXM_IsVal8 == 1)
                                                        resultDO.FalseList.Add("<span class=\"b_f\">☆</span>其他项目表清单序号[" + qtxm.XuHao + "]合价(“" + qtxm.ZHHJ + "”)与DZB文件(“" + ZBFile[l].QTXMList[n].ZHHJ + "”)不一致");
                                                    if (isValidate.TB_QTXM_IsVal8 == 2)
                                                    {
                                                        resultDO.Result = "未通过";
                                                        resultDO.FalseList.Add("<span class=\"r_f\">★</span>其他项目表清单序号[" + qtxm.XuHao + "]合价(“" + qtxm.ZHHJ + "”)与DZB文件(“" + ZBFile[l].QTXMList[n].ZHHJ + "”)不一致");
                                                    }
                                                }
                                            }

                                            break;
                                        }
                                    }
                                    if (isFindIt) break;
                                }
                            }
                        }
                        #endregion
                    }

                    #region 单项验证 TB_QTXM_IsVal7:其他项目清单项个数 是否与报告相同
                    // Only a bid with fewer other-item rows than the tender is reported. The loop
                    // stops at the first tender group with the same GCNUM, whether or not the rule
                    // is on.
                    for (int l = 0; l < ZBFLength; l++)
                    {
                        if (gcdo.GCNUM == ZBFile[l].GCNUM)
                        {
                            if (isValidate.TB_QTXM_IsVal7 > 0)
                            {
                                // 报告清单个数大于投标文件
                                if (ZBFile[l].QTXMList.Count > gcdo.QTXMList.Count)
                                {
                                    if (isValidate.TB_QTXM_IsVal7 == 1)
                                        resultDO.FalseList.Add("<span class=\"b_f\">☆</span>其他项目清单个数(" + gcdo.QTXMList.Count + ")不能小于招标文件(" + ZBFile[l].QTXMList.Count + ")");
                                    if (isValidate.TB_QTXM_IsVal7 == 2)
                                    {
                                        resultDO.Result = "未通过";
                                        resultDO.FalseList.Add("<span class=\"r_f\">★</span>其他项目清单个数(" + gcdo.QTXMList.Count + ")不能小于招标文件(" + ZBFile[l].QTXMList.Count + ")");
                                    }
                                }
                            }
                            break;
                        }
                    }
                    #endregion

                    #region 单项验证 TB_QTXM_IsVal9:其他项目清单项新增项 序号不能为空
                    #region 单项验证 TB_QTXM_IsVal10:其他项目清单项新增项 序号重复
                    #region 单项验证 TB_QTXM_IsVal11:其他项目清单项新增项 出现序号间断
                    #region 单项验证 TB_QTXM_IsVal12:其他项目清单项新增项 名称不能为空
                    #region 单项验证 TB_QTXM_IsVal13:其他项目清单项新增项 工程量必须大于0
                    // 判断重复序号集合是否有记录
                    if (repeatQTXMList.Count > 0)
                    {
                        // 与特殊项比较后不在报告内的序号集合
                        List<string> xuhaoList = new List<string>();
                        List<string> xuhao2List = new List<string>();
                        // This is the same new-row pass as for measure items. The gap rule is
                        // split by TheType, and the quantity rule requires a value above zero
                        // rather than exactly 1.
                        for (int jj = 0; jj < repeatQTXMList.Count; jj++)
                        {
                            // Indexes come from repeatQTXMList in list order. Each one points into
                            // gcdo.QTXMList.
                            QTXMDO qtxm = gcdo.QTXMList[repeatQTXMList[jj]];
                            // TB_QTXM_IsVal9:序号不能为空
                            if (isValidate.TB_QTXM_IsVal9 > 0)
                            {
                                // Only the exact empty string counts here too, so null passes rule
                                // 9.
                                if (qtxm.XuHao == "")
                                {
                                    if (isValidate.TB_QTXM_IsVal9 == 1)
                                        resultDO.FalseList.Add("<span class=\"b_f\">☆</span>新增其他项目表名称为[" + qtxm.TheName + "]的序号为空");
                                    if (isValidate.TB_QTXM_IsVal9 == 2)
                                    {
                                        resultDO.Result = "未通过";
                                        resultDO.FalseList.Add("<span class=\"r_f\">★</span>新增其他项目表名称为[" + qtxm.TheName + "]的序号为空");
                                    }
                                }
                            }

                            // TB_QTXM_IsVal10:序号重复
                            bool isSame = false;
                            // Rules 10 and 11 both need a non-empty XuHao. An empty one only gets
                            // the name and quantity rules below.
                            if (!string.IsNullOrEmpty(qtxm.XuHao))
                            {
                                if (isValidate.TB_QTXM_IsVal10 > 0)
                                {
                                    // 是否已经添加过重复信息
                                    bool isFindIt1 = false;
                                    // Skips the count for a XuHao already reported as a duplicate.
                                    for (int jk = 0; jk < xuhaoList.Count; jk++)
                                    {
                                        if (xuhaoList[jk] == qtxm.XuHao)
                                        {
                                            isFindIt1 = true;
                                            break;
                                        }
                                    }
                                    // 如果当前序号未加入重复集合
                                    if (!isFindIt1)
                                    {
                                        int count = 0;
                                        // 统计报告有几条与当前序号相同数据
                                        for (int za = 0; za < gcdo.QTXMList.Count; za++)
                                        {
                                            if (qtxm.XuHao == gcdo.QTXMList[za].XuHao)
                                                count += 1;
                                        }

                                        // Duplicates are counted within the bid group's other-item
                                        // rows. The first row reported sets isSame and is kept out
                                        // of the gap check.
                                        if (count > 1)
                                        {
                                            isSame = true;
                                            // 将序号添加到重复集合
                                            xuhaoList.Add(qtxm.XuHao);
                                            if (isValidate.TB_QTXM_IsVal10 == 1)
                                                resultDO.FalseList.Add("<span class=\"b_f\">☆</span>新增其他项目表序号[" + qtxm.XuHao + "]重复");
                                            if (isValidate.TB_QTXM_IsVal10 == 2)
                                            {
                                                resultDO.Result = "未通过";
                                                resultDO.FalseList.Add("<span class=\"r_f\">★</span>新增其他项目表序号[" + qtxm.XuHao + "]重复");
                                            }
                                        }
                                    }
                                }
                            }
                            // TB_QTXM_IsVal11:序号出现间断
                            if (!isSame)
                            {
                                // As for measure rows, a later row with an already reported
                                // duplicate XuHao can still reach the gap check.
                                if (!string.IsNullOrEmpty(qtxm.XuHao) && isValidate.TB_QTXM_IsVal11 > 0)
                                {
                                    // 是否已经添加过间断信息
                                    bool isFindIt1 = false;
                                    for (int jk = 0; jk < xuhao2List.Count; jk++)
                                        if (xuhao2List[jk] == qtxm.XuHao)
                                        {
                                            isFindIt1 = true;
                                            break;
                                        }

                                    if (!isFindIt1)
                                    {
                                        // Gap detection depends on the row's TheType. Type 1 uses
                                        // whole-number steps. Any type other than 0 and 1 uses
                                        // steps of 0.1 within the same type. Type 0 gets no gap
                                        // check.
                                        for (int ta = 0; ta < gcdo.QTXMList.Count; ta++)
                                        {
                                            // For TheType 1 the test matches the measure-row gap
                                            // test: the truncated previous XuHao plus one must
                                            // equal the truncated current XuHao.
                                            if (qtxm.TheType == 1)
                                            {
                                                if (qtxm.XuHao == gcdo.QTXMList[ta].XuHao)
                                                {
                                                    if (ta != 0)
                                                    {
                                                        // 判断出现间断的序号
                                                        if (!string.IsNullOrEmpty(gcdo.QTXMList[ta - 1].XuHao))
                                                            if (Math.Truncate(double.Parse(gcdo.QTXMList[ta - 1].XuHao)) + 1 != Math.Truncate(double.Parse(qtxm.XuHao)))
                                                            {
                                                                xuhao2List.Add(qtxm.XuHao);
                                                                if (isValidate.TB_QTXM_IsVal11 == 1)
                                                                    resultDO.FalseList.Add("<span class=\"b_f\">☆</span>新增其他项目清单序号[" + qtxm.XuHao + "]出现间断");
                                                                if (isValidate.TB_QTXM_IsVal11 == 2)
                                                                {
                                                                    resultDO.Result = "未通过";
                                                                    resultDO.FalseList.Add("<span class=\"r_f\">★</span>新增其他项目清单序号[" + qtxm.XuHao + "]出现间断");
                                                                }
                                                            }
                                                    }
                                                }
                                            }

                                            // Both type branches test the same row, so at most one
                                            // of them applies. A XuHao reported by the first
                                            // branch cannot be reported again here.
                                            if (qtxm.TheType != 1 && qtxm.TheType != 0)
                                            {
                                                if (qtxm.XuHao == gcdo.QTXMList[ta].XuHao)
                                                {
                                                    if (ta != 0)
                                                    {
                                                        // 判断出现间断的序号
                                                        if (!string.IsNullOrEmpty(gcdo.QTXMList[ta - 1].XuHao))
                                                        {
                                                            // The predecessor must have the same TheType,
                                                            // otherwise no comparison is made. A run of
                                                            // decimal-numbered rows can therefore follow a row
                                                            // of another type without a gap message.
                                                            if (gcdo.QTXMList[ta - 1].TheType == qtxm.TheType)
                                                            {
                                                                // Both sides go through Round(…, 1), so the step
                                                                // must be exactly one tenth at that precision.
                                                                // Previous "2.3" and current "2.4" pass, while "2.3"
                                                                // then "2.5" report a gap. Non-numeric XuHao values
                                                                // make double.Parse throw.
                                                                if (Round(double.Parse(gcdo.QTXMList[ta - 1].XuHao) + 0.1, 1) != Round(double.Parse(qtxm.XuHao), 1))
                                                                {
                                                                    xuhao2List.Add(qtxm.XuHao);
                                                                    if (isValidate.TB_QTXM_IsVal11 == 1)
                                                                        resultDO.FalseList.Add("<span class=\"b_f\">☆</span>新增其他项目清单序号[" + qtxm.XuHao + "]出现间断");
                                                                    if (isValidate.TB_QTXM_IsVal11 == 2)
                                                                    {
                                                                        resultDO.Result = "未通过";
                                                                        resultDO.FalseList.Add("<span class=\"r_f\">★</span>新增其他项目清单序号[" + qtxm.XuHao + "]出现间断");
                                                                    }
                                                                }
                                                            }
                                                        }


                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }

                            // TB_QTXM_IsVal12:名称
                            if (isValidate.TB_QTXM_IsVal12 > 0)
                            {
                                // As for measure rows, only the exact empty string counts as a
                                // missing name.
                                if (qtxm.TheName == "")
                                {
                                    if (isValidate.TB_QTXM_IsVal12 == 1)
                                        resultDO.FalseList.Add("<span class=\"b_f\">☆</span>新增其他项目表序号[" + qtxm.XuHao + "]名称不能为空");
                                    if (isValidate.TB_QTXM_IsVal12 == 2)
                                    {
                                        resultDO.Result = "未通过";
                                        resultDO.FalseList.Add("<span class=\"r_f\">★</span>新增其他项目表序号[" + qtxm.XuHao + "]名称不能为空");
                                    }
                                }
                            }

                            // TB_QTXM_IsVal13:工程量
                            if (isValidate.TB_QTXM_IsVal13 > 0)
                            {
                                // An empty quantity passes. Any other value must parse and be
                                // above 0, so "0" and "-1" are reported and "abc" throws.
                                if (!string.IsNullOrEmpty(qtxm.ShuLiang))
                                    if (double.Parse(qtxm.ShuLiang) <= 0)
                                    {
                                        if (isValidate.TB_QTXM_IsVal13 == 1)
                                            resultDO.FalseList.Add("<span class=\"b_f\">☆</span>新增其他项目表序号[" + qtxm.XuHao + "]工程量必须大于“0”，当前为“" + qtxm.ShuLiang + "”");
                                        if (isValidate.TB_QTXM_IsVal13 == 2)
                                        {
                                            resultDO.Result = "未通过";
                                            resultDO.FalseList.Add("<span class=\"r_f\">★</span>新增其他项目表序号[" + qtxm.XuHao + "]工程量必须大于“0”，当前为“" + qtxm.ShuLiang + "”");
                                        }
                                    }
                            }
                        }
                    }
                    #endregion
                    #endregion
                    #endregion
                    #endregion
                    #endregion
                    #endregion

                    #region 计日工清单 1~9

                    // 序号重复 集合(保存出现重复的序号)
                    List<int> repeatJRGList = new List<int>();
                    // Day-work (JRG) rows. New-row indexes are collected against the tender,
                    // matched rows are compared on name, unit and quantity (rules 1–3), and every
                    // row's total is checked (rules 8–9).
                    for (int s = 0; s < gcdo.JRGList.Count; s++)
                    {
                        JRGDO jrg = gcdo.JRGList[s];
                        #region 统计重复序号
                        for (int l = 0; l < ZBFLength; l++)
                        {
                            if (gcdo.GCNUM == ZBFile[l].GCNUM)
                            {
                                int count = 0;
                                // 循环查询每条报告内容
                                for (int n = 0; n < ZBFile[l].JRGList.Count; n++)
                                {
                                    if (jrg.XuHao == ZBFile[l].JRGList[n].XuHao)
                                        count += 1;
                                }
                                // Indexes of day-work rows whose XuHao the tender group holds zero
                                // times or more than once. Only these rows get rules 5–7.
                                if (count != 1) repeatJRGList.Add(s);
                            }
                        }
                        #endregion

                        #region 单项验证 所有内容
                        // Day-work rows have no BianMa comparison; the lookup serves rules 1–3
                        // only.
                        if (isValidate.TB_JRG_IsVal1 > 0 || isValidate.TB_JRG_IsVal2 > 0 || isValidate.TB_JRG_IsVal3 > 0)
                        {
                            // 是否找到当前数据
                            bool isFindIt = false;
                            // 循环查询每一份报告
                            for (int l = 0; l < ZBFLength; l++)
                            {
                                if (gcdo.GCNUM == ZBFile[l].GCNUM)
                                {
                                    // 循环查询每条报告内容
                                    for (int n = 0; n < ZBFile[l].JRGList.Count; n++)
                                    {
                                        // Only the first tender row with the same XuHao is
                                        // compared.
                                        if (jrg.XuHao == ZBFile[l].JRGList[n].XuHao)
                                        {
                                            isFindIt = true;
                                            // TB_JRG_IsVal1:计日工项名称与报告不一致
                                            if (isValidate.TB_JRG_IsVal1 > 0)
                                                if (jrg.TheName != ZBFile[l].JRGList[n].TheName)
                                                {
                                                    if (isValidate.TB_JRG_IsVal1 == 1)
                                                        resultDO.FalseList.Add("<span class=\"b_f\">☆</span>计日工表清单序号[" + jrg.XuHao + "]名称(“" + jrg.TheName + "”)与DZB文件(“" + ZBFile[l].JRGList[n].TheName + "”)不一致");
                                                    if (isValidate.TB_JRG_IsVal1 == 2)
                                                    {
                                                        resultDO.Result = "未通过";
                                                        resultDO.FalseList.Add("<span class=\"r_f\">★</span>计日工表清单序号[" + jrg.XuHao + "]名称(“" + jrg.TheName + "”)与DZB文件(“" + ZBFile[l].JRGList[n].TheName + "”)不一致");
                                                    }
                                                }
                                            // TB_JRG_IsVal2:计日工项单位与报告不一致
                                            if (isValidate.TB_JRG_IsVal2 > 0)
                                                if (jrg.DanWei != ZBFile[l].JRGList[n].DanWei)
                                                {
                                                    if (isValidate.TB_JRG_IsVal2 == 1)
                                                        resultDO.FalseList.Add("<span class=\"b_f\">☆</span>计日工表清单序号[" + jrg.XuHao + "]单位(“" + jrg.DanWei + "”)与DZB文件(“" + ZBFile[l].JRGList[n].DanWei + "”)不一致");
                                                    if (isValidate.TB_JRG_IsVal2 == 2)
                                                    {
                                                        resultDO.Result = "未通过";
                                                        resultDO.FalseList.Add("<span class=\"r_f\">★</span>计日工表清单序号[" + jrg.XuHao + "]单位(“" + jrg.DanWei + "”)与DZB文件(“" + ZBFile[l].JRGList[n].DanWei + "”)不一致");
                                                    }
                                                }
                                            // TB_JRG_IsVal3:计日工项工程量与报告不一致
                                            if (isValidate.TB_JRG_IsVal3 > 0)
                                                if (double.Parse(jrg.ShuLiang) != double.Parse(ZBFile[l].JRGList[n].ShuLiang))
                                                {
                                                    // Both quantities go straight to double.Parse, so an
                                                    // empty value on either side throws when rule 3 is
                                                    // on and the rows match.
                                                    if (isValidate.TB_JRG_IsVal3 == 1)
                                                        resultDO.FalseList.Add("<span class=\"b_f\">☆</span>计日工表清单序号[" + jrg.XuHao + "]工程量(“" + jrg.ShuLiang + "”)与DZB文件(“" + ZBFile[l].JRGList[n].ShuLiang + "”)不一致");
                                                    if (isValidate.TB_JRG_IsVal3 == 2)
                                                    {
                                                        resultDO.Result = "未通过";
                                                        resultDO.FalseList.Add("<span class=\"r_f\">★</span>计日工表清单序号[" + jrg.XuHao + "]工程量(“" + jrg.ShuLiang + "”)与DZB文件(“" + ZBFile[l].JRGList[n].ShuLiang + "”)不一致");
                                                    }
                                                }

                                            break;
                                        }
                                    }
                                    if (isFindIt) break;
                                }
                            }
                        }
                        #endregion

                        #region 单项验证 TB_JRG_IsVal8、TB_JRG_IsVal9:计日工项综合合价不能为0_或负
                        // Every day-work row is checked, new or not, and its ZHHJ must parse. An
                        // empty total throws when rule 8 or 9 is on, and any total of 0 or less
                        // triggers.
                        if (isValidate.TB_JRG_IsVal8 > 0 || isValidate.TB_JRG_IsVal9 > 0)
                            if (double.Parse(jrg.ZHHJ) <= 0)
                            {
                                if (isValidate.TB_JRG_IsVal8 == 1 || isValidate.TB_JRG_IsVal9 == 1)
                                    resultDO.FalseList.Add("<span class=\"b_f\">☆</span>计日工表清单序号[" + jrg.XuHao + "]综合合价不能为\"0\"或\"负\"");
                                if (isValidate.TB_JRG_IsVal8 == 2 || isValidate.TB_JRG_IsVal9 == 2)
                                {
                                    resultDO.Result = "未通过";
                                    resultDO.FalseList.Add("<span class=\"r_f\">★</span>计日工表清单序号[" + jrg.XuHao + "]综合合价不能为\"0\"或\"负\"");
                                }
                            }
                        #endregion
                    }

                    #region 单项验证 TB_JRG_IsVal4:计日工清单项个数 是否与报告相同
                    // Only a bid with fewer day-work rows than the tender is reported. The loop
                    // stops at the first tender group with the same GCNUM.
                    for (int l = 0; l < ZBFLength; l++)
                    {
                        if (gcdo.GCNUM == ZBFile[l].GCNUM)
                        {
                            if (isValidate.TB_JRG_IsVal4 > 0)
                            {
                                // 报告清单个数大于投标文件
                                if (ZBFile[l].JRGList.Count > gcdo.JRGList.Count)
                                {
                                    if (isValidate.TB_JRG_IsVal4 == 1)
                                        resultDO.FalseList.Add("<span class=\"b_f\">☆</span>计日工表清单个数(" + gcdo.JRGList.Count + ")不能小于招标文件(" + ZBFile[l].JRGList.Count + ")");
                                    if (isValidate.TB_JRG_IsVal4 == 2)
                                    {
                                        resultDO.Result = "未通过";
                                        resultDO.FalseList.Add("<span class=\"r_f\">★</span>计日工表清单个数(" + gcdo.JRGList.Count + ")不能小于招标文件(" + ZBFile[l].JRGList.Count + ")");
                                    }
                                }
                            }
                            break;
                        }
                    }
                    #endregion

                    // New day-work rows get only the name, unit and quantity rules; this table has
                    // no duplicate or gap check.
                    if (repeatJRGList.Count > 0)
                    {
                        for (int jj = 0; jj < repeatJRGList.Count; jj++)
                        {
                            JRGDO jrg = gcdo.JRGList[repeatJRGList[jj]];
                            // TB_JRG_IsVal5:名称不能为空
                            if (isValidate.TB_JRG_IsVal5 > 0)
                            {
                                // Only the exact empty string is reported, so a null name passes.
                                if (jrg.TheName == "")
                                {
                                    if (isValidate.TB_JRG_IsVal5 == 1)
                                        resultDO.FalseList.Add("<span class=\"b_f\">☆</span>新增计日工表序号[" + jrg.XuHao + "]名称不能为空");
                                    if (isValidate.TB_JRG_IsVal5 == 2)
                                    {
                                        resultDO.Result = "未通过";
                                        resultDO.FalseList.Add("<span class=\"r_f\">★</span>新增计日工表序号[" + jrg.XuHao + "]名称不能为空");
                                    }
                                }
                            }

                            // TB_JRG_IsVal6:单位不能为空
                            if (isValidate.TB_JRG_IsVal6 > 0)
                            {
                                // Only the exact empty string is reported, so a null unit passes.
                                if (jrg.DanWei == "")
                                {
                                    if (isValidate.TB_JRG_IsVal6 == 1)
                                        resultDO.FalseList.Add("<span class=\"b_f\">☆</span>新增计日工表序号[" + jrg.XuHao + "]单位不能为空");
                                    if (isValidate.TB_JRG_IsVal6 == 2)
                                    {
                                        resultDO.Result = "未通过";
                                        resultDO.FalseList.Add("<span class=\"r_f\">★</span>新增计日工表序号[" + jrg.XuHao + "]单位不能为空");
                                    }
                                }
                            }

                            // 工程量
                            if (isValidate.TB_JRG_IsVal7 > 0)
                            {
                                // An empty quantity passes. Any other value must parse and be
                                // greater than 0.
                                if (!string.IsNullOrEmpty(jrg.ShuLiang))
                                    if (double.Parse(jrg.ShuLiang) <= 0)
                                    {
                                        if (isValidate.TB_JRG_IsVal7 == 1)
                                            resultDO.FalseList.Add("<span class=\"b_f\">☆</span>新增计日工表序号[" + jrg.XuHao + "]工程量必须大于“0”，当前为“" + jrg.ShuLiang + "”");
                                        if (isValidate.TB_JRG_IsVal7 == 2)
                                        {
                                            resultDO.Result = "未通过";
                                            resultDO.FalseList.Add("<span class=\"r_f\">★</span>新增计日工表序号[" + jrg.XuHao + "]工程量必须大于“0”，当前为“" + jrg.ShuLiang + "”");
                                        }
                                    }
                            }
                        }
                    }
                    #endregion

                    #region 需评审材料清单 1~9

                    // 序号重复 集合(保存出现重复的序号)
                    List<int> repeatPSCLList = new List<int>();
                    // Review-material (PSCL) rows follow the same steps as day-work rows. They
                    // compare BianHao rather than BianMa, and their quantity is not compared with
                    // the tender.
                    for (int s = 0; s < gcdo.PsclList.Count; s++)
                    {
                        PSCLDO pscl = gcdo.PsclList[s];
                        #region 统计重复序号
                        for (int l = 0; l < ZBFLength; l++)
                        {
                            if (gcdo.GCNUM == ZBFile[l].GCNUM)
                            {
                                int count = 0;
                                // 循环查询每条报告内容
                                for (int n = 0; n < ZBFile[l].PsclList.Count; n++)
                                {
                                    if (pscl.XuHao == ZBFile[l].PsclList[n].XuHao)
                                        count += 1;
                                }
                                // Rows whose XuHao the tender group does not hold exactly once
                                // become new rows for rules 5–7.
                                if (count != 1) repeatPSCLList.Add(s);
                            }
                        }
                        #endregion

                        #region 单项验证 所有内容
                        // Rules 1–3 compare code, name and unit with the first tender row of the
                        // same XuHao.
                        if (isValidate.TB_PSCL_IsVal1 > 0 || isValidate.TB_PSCL_IsVal2 > 0 || isValidate.TB_PSCL_IsVal3 > 0)
                        {
                            // 是否找到当前数据
                            bool isFindIt = false;
                            // 循环查询每一份报告
                            for (int l = 0; l < ZBFLength; l++)
                            {
                                if (gcdo.GCNUM == ZBFile[l].GCNUM)
                                {
                                    // 循环查询每条报告内容
                                    for (int n = 0; n < ZBFile[l].PsclList.Count; n++)
                                    {
                                        if (pscl.XuHao == ZBFile[l].PsclList[n].XuHao)
                                        {
                                            isFindIt = true;
                                            // TB_PSCL_IsVal1:需评审材料清单项编码与报告不一致
                                            if (isValidate.TB_PSCL_IsVal1 > 0)
                                                if (pscl.BianHao != ZBFile[l].PsclList[n].BianHao)
                                                {
                                                    if (isValidate.TB_PSCL_IsVal1 == 1)
                                                        resultDO.FalseList.Add("<span class=\"b_f\">☆</span>需评审材料序号[" + pscl.XuHao + "]编码(“" + pscl.BianHao + "”)与DZB文件(“" + ZBFile[l].PsclList[n].BianHao + "”)不一致");
                                                    if (isValidate.TB_PSCL_IsVal1 == 2)
                                                    {
                                                        resultDO.Result = "未通过";
                                                        resultDO.FalseList.Add("<span class=\"r_f\">★</span>需评审材料序号[" + pscl.XuHao + "]编码(“" + pscl.BianHao + "”)与DZB文件(“" + ZBFile[l].PsclList[n].BianHao + "”)不一致");
                                                    }
                                                }
                                            // TB_PSCL_IsVal2:名称
                                            if (isValidate.TB_PSCL_IsVal2 > 0)
                                                if (pscl.TheName != ZBFile[l].PsclList[n].TheName)
                                                {
                                                    if (isValidate.TB_PSCL_IsVal2 == 1)
                                                        resultDO.FalseList.Add("<span class=\"b_f\">☆</span>需评审材料序号[" + pscl.XuHao + "]名称(“" + pscl.TheName + "”)与DZB文件(“" + ZBFile[l].PsclList[n].TheName + "”)不一致");
                                                    if (isValidate.TB_PSCL_IsVal2 == 2)
                                                    {
                                                        resultDO.Result = "未通过";
                                                        resultDO.FalseList.Add("<span class=\"r_f\">★</span>需评审材料序号[" + pscl.XuHao + "]名称(“" + pscl.TheName + "”)与DZB文件(“" + ZBFile[l].PsclList[n].TheName + "”)不一致");
                                                    }
                                                }
                                            // TB_PSCL_IsVal3:计量单位
                                            if (isValidate.TB_PSCL_IsVal3 > 0)
                                                if (pscl.DanWei != ZBFile[l].PsclList[n].DanWei)
                                                {
                                                    if (isValidate.TB_PSCL_IsVal3 == 1)
                                                        resultDO.FalseList.Add("<span class=\"b_f\">☆</span>需评审材料序号[" + pscl.XuHao + "]计量单位(“" + pscl.DanWei + "”)与DZB文件(“" + ZBFile[l].PsclList[n].DanWei + "”)不一致");
                                                    if (isValidate.TB_PSCL_IsVal3 == 2)
                                                    {
                                                        resultDO.Result = "未通过";
                                                        resultDO.FalseList.Add("<span class=\"r_f\">★</span>需评审材料序号[" + pscl.XuHao + "]计量单位(“" + pscl.DanWei + "”)与DZB文件(“" + ZBFile[l].PsclList[n].DanWei + "”)不一致");
                                                    }
                                                }

                                            // Stops at the first tender row with this XuHao.
                                            break;
                                        }
                                    }
                                    if (isFindIt) break;
                                }
                            }
                        }
                        #endregion

                        #region 单项验证 TB_PSCL_IsVal8、TB_PSCL_IsVal9:综合合价不能为0_或负
                        // Every review-material row is checked, and its ZHHJ must parse. Any total
                        // of 0 or less triggers rules 8–9.
                        if (isValidate.TB_PSCL_IsVal8 > 0 || isValidate.TB_PSCL_IsVal9 > 0)
                            if (double.Parse(pscl.ZHHJ) <= 0)
                            {
                                if (isValidate.TB_PSCL_IsVal8 == 1 || isValidate.TB_PSCL_IsVal9 == 1)
                                    resultDO.FalseList.Add("<span class=\"b_f\">☆</span>需评审材料序号[" + pscl.XuHao + "]综合合价不能为\"0\"或\"负\"");
                                if (isValidate.TB_PSCL_IsVal8 == 2 || isValidate.TB_PSCL_IsVal9 == 2)
                                {
                                    resultDO.Result = "未通过";
                                    resultDO.FalseList.Add("<span class=\"r_f\">★</span>需评审材料序号[" + pscl.XuHao + "]综合合价不能为\"0\"或\"负\"");
                                }
                            }
                        #endregion
                    }

                    // 单项验证 TB_PSCL_IsVal4:个数 是否与报告相同
                    for (int l = 0; l < ZBFLength; l++)
                    {
                        // Only a bid with fewer review-material rows than the tender is reported,
                        // using the first tender group with the same GCNUM.
                        if (gcdo.GCNUM == ZBFile[l].GCNUM)
                        {
                            if (isValidate.TB_PSCL_IsVal4 > 0)
                            {
                                // 报告清单个数大于投标文件
                                if (ZBFile[l].PsclList.Count > gcdo.PsclList.Count)
                                {
                                    if (isValidate.TB_PSCL_IsVal4 == 1)
                                        resultDO.FalseList.Add("<span class=\"b_f\">☆</span>需评审材料个数(" + gcdo.PsclList.Count + ")小于招标文件(" + ZBFile[l].PsclList.Count + ")");
                                    if (isValidate.TB_PSCL_IsVal4 == 2)
                                    {
                                        resultDO.Result = "未通过";
                                        resultDO.FalseList.Add("<span class=\"r_f\">★</span>需评审材料个数(" + gcdo.PsclList.Count + ")小于招标文件(" + ZBFile[l].PsclList.Count + ")");
                                    }
                                }
                            }
                            break;
                        }
                    }

                    // New review-material rows get three checks: BianHao clashes, an empty name,
                    // and a unit missing from DW.
                    if (repeatPSCLList.Count > 0)
                    {
                        for (int jj = 0; jj < repeatPSCLList.Count; jj++)
                        {
                            PSCLDO pscl = gcdo.PsclList[repeatPSCLList[jj]];
                            // TB_PSCL_IsVal5:编号重复
                            if (isValidate.TB_PSCL_IsVal5 > 0)
                                for (int l = 0; l < gcdo.PsclList.Count; l++)
                                {
                                    // Compares the new row with every bid row that has a different
                                    // XuHao, and each one sharing its BianHao adds a message. For
                                    // example, new rows "7" and "8" both with BianHao "C01" give
                                    // two messages, one from each side. Rows with the same XuHao
                                    // are never compared, and empty BianHao values match each
                                    // other.
                                    if (pscl.XuHao != gcdo.PsclList[l].XuHao)
                                        if (pscl.BianHao == gcdo.PsclList[l].BianHao)
                                        {
                                            if (isValidate.TB_PSCL_IsVal5 == 1)
                                                resultDO.FalseList.Add("<span class=\"b_f\">☆</span>新增需评审材料编号[" + pscl.BianHao + "]与序号[" + gcdo.PsclList[l].XuHao + "]编码重复");
                                            if (isValidate.TB_PSCL_IsVal5 == 2)
                                            {
                                                resultDO.Result = "未通过";
                                                resultDO.FalseList.Add("<span class=\"r_f\">★</span>新增需评审材料编号[" + pscl.BianHao + "]与序号[" + gcdo.PsclList[l].XuHao + "]编码重复");
                                            }
                                        }
                                }

                            // TB_PSCL_IsVal6:名称
                            if (isValidate.TB_PSCL_IsVal6 > 0)
                            {
                                // Only the exact empty string counts, so a null name passes rule
                                // 6.
                                if (pscl.TheName == "")
                                {
                                    if (isValidate.TB_PSCL_IsVal6 == 1)
                                        resultDO.FalseList.Add("<span class=\"b_f\">☆</span>新增需评审材料编号[" + pscl.BianHao + "]名称不能为空");
                                    if (isValidate.TB_PSCL_IsVal6 == 2)
                                    {
                                        resultDO.Result = "未通过";
                                        resultDO.FalseList.Add("<span class=\"r_f\">★</span>新增需评审材料编号[" + pscl.BianHao + "]名称不能为空");
                                    }
                                }
                            }

                            // TB_PSCL_IsVal7:单位必须在单位表中
                            if (isValidate.TB_PSCL_IsVal7 > 0)
                            {
                                // Set once any DW entry matches. A match ends the search early.
                                bool isFindIt1 = false;
                                // Lowering both sides lets "M3" and "m3" match the same entry.
                                for (int ll = 0; ll < DW.Count; ll++)
                                {
                                    // A null unit skips every comparison, so it is never found and
                                    // is reported below.
                                    if (pscl.DanWei != null)
                                        if (pscl.DanWei.ToLower() == DW[ll].ToLower()) { isFindIt1 = true; break; }
                                }

                                // Reports when no DW entry matched. This includes a null unit and
                                // any spelling not listed in DW.
                                if (!isFindIt1)
                                {
                                    if (isValidate.TB_PSCL_IsVal7 == 1)
                                        resultDO.FalseList.Add("<span class=\"b_f\">☆</span>新增需评审材料编号[" + pscl.BianHao + "]单位不唯一");
                                    if (isValidate.TB_PSCL_IsVal7 == 2)
                                    {
                                        resultDO.Result = "未通过";
                                        resultDO.FalseList.Add("<span class=\"r_f\">★</span>新增需评审材料编号[" + pscl.BianHao + "]单位不唯一");
                                    }
                                }
                            }

                        }
                    }
                    #endregion

                    #region 甲供材料和设备清单 1~9

                    // Owner-supplied material (JGCLSB) rows are only compared with their tender
                    // rows; this table has no new-row or total check. Messages label a row by its
                    // BianHao, so rule 1 shows the bid BianHao twice.
                    for (int s = 0; s < gcdo.JGCLSBList.Count; s++)
                    {
                        // JGCLSB
                        JGCLSBDO jgclsb = gcdo.JGCLSBList[s];
                        #region 单项验证 所有内容
                        // Rules 1–4 share one tender lookup, keyed on XuHao in the first matching
                        // tender group.
                        if (isValidate.TB_JGCS_IsVal1 > 0 || isValidate.TB_JGCS_IsVal2 > 0 || isValidate.TB_JGCS_IsVal3 > 0 || isValidate.TB_JGCS_IsVal4 > 0)
                        {
                            // 是否找到当前数据
                            bool isFindIt = false;
                            // 循环查询每一份报告
                            for (int l = 0; l < ZBFLength; l++)
                            {
                                if (gcdo.GCNUM == ZBFile[l].GCNUM)
                                {
                                    // 循环查询每条报告内容
                                    for (int n = 0; n < ZBFile[l].JGCLSBList.Count; n++)
                                    {
                                        // Rows are paired by XuHao, while the messages show
                                        // BianHao.
                                        if (jgclsb.XuHao == ZBFile[l].JGCLSBList[n].XuHao)
                                        {
                                            isFindIt = true;
                                            // TB_JGCS_IsVal1:编号
                                            if (isValidate.TB_JGCS_IsVal1 > 0)
                                                if (jgclsb.BianHao != ZBFile[l].JGCLSBList[n].BianHao)
                                                {
                                                    if (isValidate.TB_JGCS_IsVal1 == 1)
                                                        resultDO.FalseList.Add("<span class=\"b_f\">☆</span>甲供材料或设备编号[" + jgclsb.BianHao + "]编码(“" + jgclsb.BianHao + "”)与DZB文件(“" + ZBFile[l].JGCLSBList[n].BianHao + "”)不一致");
                                                    if (isValidate.TB_JGCS_IsVal1 == 2)
                                                    {
                                                        resultDO.Result = "未通过";
                                                        resultDO.FalseList.Add("<span class=\"r_f\">★</span>甲供材料或设备编号[" + jgclsb.BianHao + "]编码(“" + jgclsb.BianHao + "”)与DZB文件(“" + ZBFile[l].JGCLSBList[n].BianHao + "”)不一致");
                                                    }
                                                }
                                            // TB_JGCS_IsVal2:名称
                                            if (isValidate.TB_JGCS_IsVal2 > 0)
                                                if (jgclsb.TheName != ZBFile[l].JGCLSBList[n].TheName)
                                                {
                                                    if (isValidate.TB_JGCS_IsVal2 == 1)
                                                        resultDO.FalseList.Add("<span class=\"b_f\">☆</span>甲供材料或设备编号[" + jgclsb.BianHao + "]名称(“" + jgclsb.TheName + "”)与DZB文件(“" + ZBFile[l].JGCLSBList[n].TheName + "”)不一致");
                                                    if (isValidate.TB_JGCS_IsVal2 == 2)
                                                    {
                                                        resultDO.Result = "未通过";
                                                        resultDO.FalseList.Add("<span class=\"r_f\">★</span>甲供材料或设备编号[" + jgclsb.BianHao + "]名称(“" + jgclsb.TheName + "”)与DZB文件(“" + ZBFile[l].JGCLSBList[n].TheName + "”)不一致");
                                                    }
                                                }
                                            // TB_JGCS_IsVal3:计量单位
                                            if (isValidate.TB_JGCS_IsVal3 > 0)
                                                if (jgclsb.DanWei != ZBFile[l].JGCLSBList[n].DanWei)
                                                {
                                                    if (isValidate.TB_JGCS_IsVal3 == 1)
                                                        resultDO.FalseList.Add("<span class=\"b_f\">☆</span>甲供材料或设备编号[" + jgclsb.BianHao + "]单位(“" + jgclsb.DanWei + "”)与DZB文件(“" + ZBFile[l].JGCLSBList[n].DanWei + "”)不一致");
                                                    if (isValidate.TB_JGCS_IsVal3 == 2)
                                                    {
                                                        resultDO.Result = "未通过";
                                                        resultDO.FalseList.Add("<span class=\"r_f\">★</span>甲供材料或设备编号[" + jgclsb.BianHao + "]单位(“" + jgclsb.DanWei + "”)与DZB文件(“" + ZBFile[l].JGCLSBList[n].DanWei + "”)不一致");
                                                    }
                                                }
                                            // TB_JGCS_IsVal4:综合单价
                                            if (isValidate.TB_JGCS_IsVal4 > 0)
                                                if (double.Parse(jgclsb.ZHDJ) != double.Parse(ZBFile[l].JGCLSBList[n].ZHDJ))
                                                {
                                                    // Unit prices are compared after double.Parse, so
                                                    // "12.5" and "12.50" match. An empty price on either
                                                    // side throws.
                                                    if (isValidate.TB_JGCS_IsVal4 == 1)
                                                        resultDO.FalseList.Add("<span class=\"b_f\">☆</span>甲供材料或设备编号[" + jgclsb.BianHao + "]单价(“" + jgclsb.ZHDJ + "”)与DZB文件(“" + ZBFile[l].JGCLSBList[n].ZHDJ + "”)不一致");
                                                    if (isValidate.TB_JGCS_IsVal4 == 2)
                                                    {
                                                        resultDO.Result = "未通过";
                                                        resultDO.FalseList.Add("<span class=\"r_f\">★</span>甲供材料或设备编号[" + jgclsb.BianHao + "]单价(“" + jgclsb.ZHDJ + "”)与DZB文件(“" + ZBFile[l].JGCLSBList[n].ZHDJ + "”)不一致");
                                                    }
                                                }

                                            break;
                                        }
                                    }
                                    if (isFindIt) break;
                                }
                            }
                        }
                        #endregion
                    }
                    #region 单项验证 TB_JGCS_IsVal5:个数 是否大于报告
                    #region 单项验证 TB_JGCS_IsVal6:个数 是否小于报告
                    #region 单项验证 TB_JGCS_IsVal5、TB_JGCS_IsVal6:个数 是否与报告相同
                    // Rules 5 and 6 combine. Rule 5 alone reports a bid with fewer rows, rule 6
                    // alone a bid with more, and both together any difference. For example, with a
                    // tender of 4 rows and a bid of 6, rule 5 alone passes, while rule 6 alone or
                    // both rules report.
                    if (isValidate.TB_JGCS_IsVal5 > 0 || isValidate.TB_JGCS_IsVal6 > 0)
                    {
                        for (int l = 0; l < ZBFLength; l++)
                        {
                            if (gcdo.GCNUM == ZBFile[l].GCNUM)
                            {
                                // 报告个数大于投标文件
                                if (isValidate.TB_JGCS_IsVal5 > 0 && isValidate.TB_JGCS_IsVal6 <= 0)
                                {
                                    // This branch runs only with rule 5 on and rule 6 off. The
                                    // level comes from rule 5.
                                    if (ZBFile[l].JGCLSBList.Count > gcdo.JGCLSBList.Count)
                                    {
                                        if (isValidate.TB_JGCS_IsVal5 == 1)
                                            resultDO.FalseList.Add("<span class=\"b_f\">☆</span>甲供材料或设备个数(" + gcdo.JGCLSBList.Count + ")不能小于招标文件(" + ZBFile[l].JGCLSBList.Count + ")");
                                        if (isValidate.TB_JGCS_IsVal5 == 2)
                                        {
                                            resultDO.Result = "未通过";
                                            resultDO.FalseList.Add("<span class=\"r_f\">★</span>甲供材料或设备个数(" + gcdo.JGCLSBList.Count + ")不能小于招标文件(" + ZBFile[l].JGCLSBList.Count + ")");
                                        }
                                    }
                                }
                                // 报告个数小于投标文件
                                if (isValidate.TB_JGCS_IsVal5 <= 0 && isValidate.TB_JGCS_IsVal6 > 0)
                                {
                                    // This branch runs only with rule 6 on and rule 5 off. The
                                    // level comes from rule 6.
                                    if (ZBFile[l].JGCLSBList.Count < gcdo.JGCLSBList.Count)
                                    {
                                        if (isValidate.TB_JGCS_IsVal6 == 1)
                                            resultDO.FalseList.Add("<span class=\"b_f\">☆</span>甲供材料或设备个数(" + gcdo.JGCLSBList.Count + ")不能大于招标文件(" + ZBFile[l].JGCLSBList.Count + ")");
                                        if (isValidate.TB_JGCS_IsVal6 == 2)
                                        {
                                            resultDO.Result = "未通过";
                                            resultDO.FalseList.Add("<span class=\"r_f\">★</span>甲供材料或设备个数(" + gcdo.JGCLSBList.Count + ")不能大于招标文件(" + ZBFile[l].JGCLSBList.Count + ")");
                                        }
                                    }
                                }
                                // 报告个数不等于投标文件
                                if (isValidate.TB_JGCS_IsVal5 > 0 && isValidate.TB_JGCS_IsVal6 > 0)
                                {
                                    // With both rules on, the level comes from whichever rule is 1
                                    // or 2. One rule at 1 and the other at 2 adds both messages.
                                    if (ZBFile[l].JGCLSBList.Count != gcdo.JGCLSBList.Count)
                                    {
                                        if (isValidate.TB_JGCS_IsVal5 == 1 || isValidate.TB_JGCS_IsVal6 == 1)
                                            resultDO.FalseList.Add("<span class=\"b_f\">☆</span>甲供材料或设备个数(" + gcdo.JGCLSBList.Count + ")与招标文件(" + ZBFile[l].JGCLSBList.Count + ")不符");
                                        if (isValidate.TB_JGCS_IsVal5 == 2 || isValidate.TB_JGCS_IsVal6 == 2)
                                        {
                                            resultDO.Result = "未通过";
                                            resultDO.FalseList.Add("<span class=\"r_f\">★</span>甲供材料或设备个数(" + gcdo.JGCLSBList.Count + ")与招标文件(" + ZBFile[l].JGCLSBList.Count + ")不符");
                                        }
                                    }
                                }
                                // Only the first tender group with the same GCNUM is counted.
                                break;
                            }
                        }
                    }
                    #endregion
                    #endregion
                    #endregion
                    #endregion

                    #region 材料、设备暂估价清单 1~9
                    // Provisional-price material (CLSBZGJ) rows use the same compare and count
                    // logic as the owner-supplied table. They are keyed on XuHao and labelled by
                    // BianHao.
                    for (int s = 0; s < gcdo.CLSBZGJList.Count; s++)
                    {
                        // CLSBZGJ
                        CLSBZGJDO clsbzgj = gcdo.CLSBZGJList[s];
                        #region 单项验证 所有内容
                        // Rules 1–4 compare code, name, unit and unit price with the first tender
                        // row of the same XuHao.
                        if (isValidate.TB_ZGJ_IsVal1 > 0 || isValidate.TB_ZGJ_IsVal2 > 0 || isValidate.TB_ZGJ_IsVal3 > 0 || isValidate.TB_ZGJ_IsVal4 > 0)
                        {
                            // 是否找到当前数据
                            bool isFindIt = false;
                            // 循环查询每一份报告
                            for (int l = 0; l < ZBFLength; l++)
                            {
                                if (gcdo.GCNUM == ZBFile[l].GCNUM)
                                {
                                    // 循环查询每条报告内容
                                    for (int n = 0; n < ZBFile[l].CLSBZGJList.Count; n++)
                                    {
                                        if (clsbzgj.XuHao == ZBFile[l].CLSBZGJList[n].XuHao)
                                        {
                                            isFindIt = true;
                                            // TB_ZGJ_IsVal1:编号
                                            if (isValidate.TB_ZGJ_IsVal1 > 0)
                                                if (clsbzgj.BianHao != ZBFile[l].CLSBZGJList[n].BianHao)
                                                {
                                                    if (isValidate.TB_ZGJ_IsVal1 == 1)
                                                        resultDO.FalseList.Add("<span class=\"b_f\">☆</span>材料设备暂估价编号[" + clsbzgj.BianHao + "]编码(“" + clsbzgj.BianHao + "”)与DZB文件(“" + ZBFile[l].CLSBZGJList[n].BianHao + "”)不一致");
                                                    if (isValidate.TB_ZGJ_IsVal1 == 2)
                                                    {
                                                        resultDO.Result = "未通过";
                                                        resultDO.FalseList.Add("<span class=\"r_f\">★</span>材料设备暂估价编号[" + clsbzgj.BianHao + "]编码(“" + clsbzgj.BianHao + "”)与DZB文件(“" + ZBFile[l].CLSBZGJList[n].BianHao + "”)不一致");
                                                    }
                                                }
                                            // TB_ZGJ_IsVal2:名称
                                            if (isValidate.TB_ZGJ_IsVal2 > 0)
                                                if (clsbzgj.TheName != ZBFile[l].CLSBZGJList[n].TheName)
                                                {
                                                    if (isValidate.TB_ZGJ_IsVal2 == 1)
                                                        resultDO.FalseList.Add("<span class=\"b_f\">☆</span>材料设备暂估价编号[" + clsbzgj.BianHao + "]名称(“" + clsbzgj.TheName + "”)与DZB文件(“" + ZBFile[l].CLSBZGJList[n].TheName + "”)不一致");
                                                    if (isValidate.TB_ZGJ_IsVal2 == 2)
                                                    {
                                                        resultDO.Result = "未通过";
                                                        resultDO.FalseList.Add("<span class=\"r_f\">★</span>材料设备暂估价编号[" + clsbzgj.BianHao + "]名称(“" + clsbzgj.TheName + "”)与DZB文件(“" + ZBFile[l].CLSBZGJList[n].TheName + "”)不一致");
                                                    }
                                                }
                                            // TB_ZGJ_IsVal3:计量单位
                                            if (isValidate.TB_ZGJ_IsVal3 > 0)
                                                if (clsbzgj.DanWei != ZBFile[l].CLSBZGJList[n].DanWei)
                                                {
                                                    if (isValidate.TB_ZGJ_IsVal3 == 1)
                                                        resultDO.FalseList.Add("<span class=\"b_f\">☆</span>材料设备暂估价编号[" + clsbzgj.BianHao + "]单位(“" + clsbzgj.DanWei + "”)与DZB文件(“" + ZBFile[l].CLSBZGJList[n].DanWei + "”)不一致");
                                                    if (isValidate.TB_ZGJ_IsVal3 == 2)
                                                    {
                                                        resultDO.Result = "未通过";
                                                        resultDO.FalseList.Add("<span class=\"r_f\">★</span>材料设备暂估价编号[" + clsbzgj.BianHao + "]单位(“" + clsbzgj.DanWei + "”)与DZB文件(“" + ZBFile[l].CLSBZGJList[n].DanWei + "”)不一致");
                                                    }
                                                }
                                            // TB_ZGJ_IsVal4:综合单价
                                            if (isValidate.TB_ZGJ_IsVal4 > 0)
                                                if (double.Parse(clsbzgj.ZHDJ) != double.Parse(ZBFile[l].CLSBZGJList[n].ZHDJ))
                                                {
                                                    // Prices are compared as parsed numbers, so an empty
                                                    // value on either side throws.
                                                    if (isValidate.TB_ZGJ_IsVal4 == 1)
                                                        resultDO.FalseList.Add("<span class=\"b_f\">☆</span>材料设备暂估价编号[" + clsbzgj.BianHao + "]单价(“" + clsbzgj.ZHDJ + "”)与DZB文件(“" + ZBFile[l].CLSBZGJList[n].ZHDJ + "”)不一致");
                                                    if (isValidate.TB_ZGJ_IsVal4 == 2)
                                                    {
                                                        resultDO.Result = "未通过";
                                                        resultDO.FalseList.Add("<span class=\"r_f\">★</span>材料设备暂估价编号[" + clsbzgj.BianHao + "]单价(“" + clsbzgj.ZHDJ + "”)与DZB文件(“" + ZBFile[l].CLSBZGJList[n].ZHDJ + "”)不一致");
                                                    }
                                                }
                                            break;
                                        }
                                    }
                                    if (isFindIt) break;
                                }
                            }
                        }
                        #endregion

                    }
                    #region 单项验证 TB_ZGJ_IsVal5:个数 是否大于报告
                    #region 单项验证 TB_ZGJ_IsVal6:个数 是否小于报告
                    #region 单项验证 TB_ZGJ_IsVal5、TB_ZGJ_IsVal6:个数 是否与报告相同
                    // The count rules combine as in the owner-supplied table: rule 5 alone flags
                    // fewer rows, rule 6 alone more rows, and both any difference.
                    if (isValidate.TB_ZGJ_IsVal5 > 0 || isValidate.TB_ZGJ_IsVal6 > 0)
                    {
                        for (int l = 0; l < ZBFLength; l++)
                        {
                            if (gcdo.GCNUM == ZBFile[l].GCNUM)
                            {
                                // 报告个数大于投标文件
                                if (isValidate.TB_ZGJ_IsVal5 > 0 && isValidate.TB_ZGJ_IsVal6 <= 0)
                                {
                                    if (ZBFile[l].CLSBZGJList.Count > gcdo.CLSBZGJList.Count)
                                    {
                                        if (isValidate.TB_ZGJ_IsVal5 == 1)
                                            resultDO.FalseList.Add("<span class=\"b_f\">☆</span>材料设备暂估价表材料个数(" + gcdo.CLSBZGJList.Count + ")不能小于招标文件(" + ZBFile[l].CLSBZGJList.Count + ")");
                                        if (isValidate.TB_ZGJ_IsVal5 == 2)
                                        {
                                            resultDO.Result = "未通过";
                                            resultDO.FalseList.Add("<span class=\"r_f\">★</span>材料设备暂估价表材料个数(" + gcdo.CLSBZGJList.Count + ")不能小于招标文件(" + ZBFile[l].CLSBZGJList.Count + ")");
                                        }
                                    }
                                }
                                // 报告个数小于投标文件
                                if (isValidate.TB_ZGJ_IsVal5 <= 0 && isValidate.TB_ZGJ_IsVal6 > 0)
                                {
                                    if (ZBFile[l].CLSBZGJList.Count < gcdo.CLSBZGJList.Count)
                                    {
                                        if (isValidate.TB_ZGJ_IsVal6 == 1)
                                            resultDO.FalseList.Add("<span class=\"b_f\">☆</span>材料设备暂估价表材料个数(" + gcdo.CLSBZGJList.Count + ")不能大于招标文件(" + ZBFile[l].CLSBZGJList.Count + ")");
                                        if (isValidate.TB_ZGJ_IsVal6 == 2)
                                        {
                                            resultDO.Result = "未通过";
                                            resultDO.FalseList.Add("<span class=\"r_f\">★</span>材料设备暂估价表材料个数(" + gcdo.CLSBZGJList.Count + ")不能大于招标文件(" + ZBFile[l].CLSBZGJList.Count + ")");
                                        }
                                    }
                                }
                                // 报告个数不等于投标文件
                                if (isValidate.TB_ZGJ_IsVal5 > 0 && isValidate.TB_ZGJ_IsVal6 > 0)
                                {
                                    // Only with both rules on is any difference in count reported.
                                    if (ZBFile[l].CLSBZGJList.Count != gcdo.CLSBZGJList.Count)
                                    {
                                        if (isValidate.TB_ZGJ_IsVal5 == 1 || isValidate.TB_ZGJ_IsVal6 == 1)
                                            resultDO.FalseList.Add("<span class=\"b_f\">☆</span>材料设备暂估价表材料个数(" + gcdo.CLSBZGJList.Count + ")与招标文件(" + ZBFile[l].CLSBZGJList.Count + ")不符");
                                        if (isValidate.TB_ZGJ_IsVal5 == 2 || isValidate.TB_ZGJ_IsVal6 == 2)
                                        {
                                            resultDO.Result = "未通过";
                                            resultDO.FalseList.Add("<span class=\"r_f\">★</span>材料设备暂估价表材料个数(" + gcdo.CLSBZGJList.Count + ")与招标文件(" + ZBFile[l].CLSBZGJList.Count + ")不符");
                                        }
                                    }
                                }
                                break;
                            }
                        }
                    }
                    #endregion
                    #endregion
                    #endregion
                    #endregion

                    #region 人材机（0325）规则 TB_RCJ_IsVal1~TB_RCJ_IsVal5
                    // RCJ rows are checked without the tender. One RCJ row never fails another
                    // group, but rule 3 compares rows within the same group.
                    for (int j = 0; j < gcdo.RCJList.Count; j++)
                    {
                        RCJDO rcj = gcdo.RCJList[j];

                        // Rows whose DW trims to "%" are skipped entirely. A null DW makes Trim
                        // throw.
                        if (rcj.DW.Trim() != "%")
                        {
                            // Only TheType "材料", "材料%" or "配合比" is checked. Other types pass every
                            // RCJ rule.
                            if (rcj.TheType == "材料" || rcj.TheType == "材料%" || rcj.TheType == "配合比")
                            {
                                // TB_RCJ_IsVal1:人材机库编号不能为空
                                if (isValidate.TB_RCJ_IsVal1 > 0)
                                {
                                    // Only the exact empty string counts as a missing code.
                                    if (rcj.BianHao == "")
                                    {
                                        if (isValidate.TB_RCJ_IsVal1 == 1)
                                            resultDO.FalseList.Add("<span class=\"b_f\">☆</span>人材机库编号不能为空");
                                        if (isValidate.TB_RCJ_IsVal1 == 2)
                                        {
                                            resultDO.Result = "未通过";
                                            resultDO.FalseList.Add("<span class=\"r_f\">★</span>人材机库编号不能为空");
                                        }
                                    }
                                }

                                // TB_RCJ_IsVal3:人材机库编号与名称不对应。
                                if (isValidate.TB_RCJ_IsVal3 > 0)
                                {
                                    // Compares the row with every RCJ row of the group. Each one
                                    // with a different name but the same BianHao adds a message.
                                    // The inner loop does not filter by TheType or DW, and the
                                    // pair is reported again when the other row's turn comes, if
                                    // that row passes the filters.
                                    for (int l = 0; l < gcdo.RCJList.Count; l++)
                                    {
                                        if (rcj.TheName != gcdo.RCJList[l].TheName)
                                            if (rcj.BianHao == gcdo.RCJList[l].BianHao)
                                            {
                                                if (isValidate.TB_RCJ_IsVal3 == 1)
                                                    resultDO.FalseList.Add("<span class=\"b_f\">☆</span>人材机库名称[" + rcj.TheName + "]与名称[" + gcdo.RCJList[l].TheName + "]编码重复，当前编码为‘" + rcj.BianHao + "’");
                                                if (isValidate.TB_RCJ_IsVal3 == 2)
                                                {
                                                    resultDO.Result = "未通过";
                                                    resultDO.FalseList.Add("<span class=\"r_f\">★</span>人材机库名称[" + rcj.TheName + "]与名称[" + gcdo.RCJList[l].TheName + "]编码重复，当前编码为‘" + rcj.BianHao + "’");
                                                }
                                            }
                                    }
                                }

                                // TB_RCJ_IsVal4:人材机库编号单价不能为0
                                if (isValidate.TB_RCJ_IsVal4 > 0)
                                {
                                    // DJ must parse. A zero price triggers rule 4 and a negative
                                    // price rule 5, so a single price never triggers both.
                                    if (double.Parse(rcj.DJ) == 0)
                                    {

                                        if (isValidate.TB_RCJ_IsVal4 == 1)
                                            resultDO.FalseList.Add("<span class=\"b_f\">☆</span>人材机库编号[" + rcj.BianHao + "]单价不能为0");
                                        if (isValidate.TB_RCJ_IsVal4 == 2)
                                        {
                                            resultDO.Result = "未通过";
                                            resultDO.FalseList.Add("<span class=\"r_f\">★</span>人材机库编号[" + rcj.BianHao + "]单价不能为0");
                                        }
                                    }
                                }

                                // TB_RCJ_IsVal5:人材机库编号单价不能为负
                                if (isValidate.TB_RCJ_IsVal5 > 0)
                                {
                                    // A price such as "-0.5" is reported here; a price of 0 is
                                    // left to rule 4.
                                    if (double.Parse(rcj.DJ) < 0)
                                    {
                                        if (isValidate.TB_RCJ_IsVal5 == 1)
                                            resultDO.FalseList.Add("<span class=\"b_f\">☆</span>人材机库编号[" + rcj.BianHao + "]单价不能为负");
                                        if (isValidate.TB_RCJ_IsVal5 == 2)
                                        {
                                            resultDO.Result = "未通过";
                                            resultDO.FalseList.Add("<span class=\"r_f\">★</span>人材机库编号[" + rcj.BianHao + "]单价不能为负");
                                        }
                                    }
                                }
                            }
                        }
                    }
                    #endregion

                    #region 规费税金清单项	TB_GFSJ_IsVal1~ TB_GFSJ_IsVal4
                    // Rule 1 compares the whole-project base ZBJJC of the bid group with that of
                    // the first tender group with the same GCNUM, as exact strings.
                    if (isValidate.TB_GFSJ_IsVal1 > 0)
                        for (int l = 0; l < ZBFLength; l++)
                        {
                            if (gcdo.GCNUM == ZBFile[l].GCNUM)
                            {
                                // String comparison means "A+B" and "A + B" differ.
                                if (gcdo.ZBJJC != ZBFile[l].ZBJJC)
                                {
                                    if (isValidate.TB_GFSJ_IsVal1 == 1)
                                        resultDO.FalseList.Add("<span class=\"b_f\">☆</span>投标文件总造价计算基础应(“" + gcdo.ZBJJC + "”)等于招标文件总造价计算基础(“" + ZBFile[l].ZBJJC + "”)");
                                    if (isValidate.TB_GFSJ_IsVal1 == 2)
                                    {
                                        resultDO.Result = "未通过";
                                        resultDO.FalseList.Add("<span class=\"r_f\">★</span>投标文件总造价计算基础应(“" + gcdo.ZBJJC + "”)等于招标文件总造价计算基础(“" + ZBFile[l].ZBJJC + "”)");
                                    }
                                }
                                break;
                            }
                        }
                    // Tax check. For each bid fee row, the tender row with the same XuHao is found
                    // in the matching group.
                    for (int s = 0; s < gcdo.GFSJList.Count; s++)
                    {
                        // 规费税金数据
                        GFSJDO gfsj = gcdo.GFSJList[s];

                        #region TB_GFSJ_IsVal3:税金的计算基础和费率等于招标文件
                        // The tender lookup runs only when rule 3 is on.
                        if (isValidate.TB_GFSJ_IsVal3 > 0)
                        {
                            bool isFindIt = false;
                            for (int l = 0; l < ZBFLength; l++)
                            {
                                if (gcdo.GCNUM == ZBFile[l].GCNUM)
                                {
                                    for (int n = 0; n < ZBFile[l].GFSJList.Count; n++)
                                    {
                                        if (gfsj.XuHao == ZBFile[l].GFSJList[n].XuHao)
                                        {
                                            isFindIt = true;
                                            // Only rows named exactly "税金" are compared. Other fee
                                            // rows are matched and left alone.
                                            if (isValidate.TB_GFSJ_IsVal3 > 0 && gfsj.TheName == "税金")
                                            {
                                                if (gfsj.JC != ZBFile[l].GFSJList[n].JC)
                                                {
                                                    if (isValidate.TB_GFSJ_IsVal3 == 1)
                                                        resultDO.FalseList.Add("<span class=\"b_f\">☆</span>规费税金清单中序号[" + gfsj.XuHao + "]税金的计算基础(“" + gfsj.JC + "”)与DZB文件(“" + ZBFile[l].GFSJList[n].JC + "”)不一致");
                                                    if (isValidate.TB_GFSJ_IsVal3 == 2)
                                                    {
                                                        resultDO.Result = "未通过";
                                                        resultDO.FalseList.Add("<span class=\"r_f\">★</span>规费税金清单中序号[" + gfsj.XuHao + "]税金的计算基础(“" + gfsj.JC + "”)与DZB文件(“" + ZBFile[l].GFSJList[n].JC + "”)不一致");
                                                    }
                                                }
                                                // Rates are compared as parsed numbers, so "9" and
                                                // "9.00" agree. An empty FL on either side throws.
                                                if (double.Parse(gfsj.FL) != double.Parse(ZBFile[l].GFSJList[n].FL))
                                                {
                                                    if (isValidate.TB_GFSJ_IsVal3 == 1)
                                                        resultDO.FalseList.Add("<span class=\"b_f\">☆</span>规费税金清单中序号[" + gfsj.XuHao + "]税金的费率(“" + gfsj.FL + "”)与DZB文件(“" + ZBFile[l].GFSJList[n].FL + "”)不一致");
                                                    if (isValidate.TB_GFSJ_IsVal3 == 2)
                                                    {
                                                        resultDO.Result = "未通过";
                                                        resultDO.FalseList.Add("<span class=\"r_f\">★</span>规费税金清单中序号[" + gfsj.XuHao + "]税金的费率(“" + gfsj.FL + "”)与DZB文件(“" + ZBFile[l].GFSJList[n].FL + "”)不一致");
                                                    }
                                                }
                                            }
                                            break;
                                        }
                                    }
                                    if (isFindIt) break;
                                }
                            }
                        }
                        #endregion
                    }
                    // Second pass over the fee rows, for rule 2 (规费) and the base part of rule 4
                    // (安全文明施工措施费).
                    for (int s = 0; s < gcdo.GFSJList.Count; s++)
                    {
                        // 规费税金数据
                        GFSJDO gfsj = gcdo.GFSJList[s];

                        // 是否找到当前数据
                        if (isValidate.TB_GFSJ_IsVal2 > 0 || isValidate.TB_GFSJ_IsVal4 > 0)
                        {
                            // Set when the bid row's XuHao is found in a matching tender group. It
                            // ends the search through further groups.
                            bool isFindIt = false;
                            for (int l = 0; l < ZBFLength; l++)
                            {
                                if (gcdo.GCNUM == ZBFile[l].GCNUM)
                                {
                                    // iValue is the tender's fee rate total and iValue2 the bid's.
                                    // Both are rebuilt for each bid row named "规费" while rule 2 is
                                    // on; for other rows they stay 0 and are not read.
                                    double iValue = 0;
                                    double iValue2 = 0;
                                    // The D1–D8 totals are recomputed for each "规费" row in the bid
                                    // group. A second row with that name gets the same totals.
                                    if (gfsj.TheName == "规费" && isValidate.TB_GFSJ_IsVal2 > 0)
                                    {
                                        for (int k = 0; k < ZBFile[l].GFSJList.Count; k++)
                                        {
                                            // Rows with DaiHao D1–D8 add their FL, an empty FL adding
                                            // nothing. Other DaiHao values are ignored.
                                            if (ZBFile[l].GFSJList[k].DaiHao == "D1" || ZBFile[l].GFSJList[k].DaiHao == "D2" || ZBFile[l].GFSJList[k].DaiHao == "D3" || ZBFile[l].GFSJList[k].DaiHao == "D4" || ZBFile[l].GFSJList[k].DaiHao == "D5" || ZBFile[l].GFSJList[k].DaiHao == "D6" || ZBFile[l].GFSJList[k].DaiHao == "D7" || ZBFile[l].GFSJList[k].DaiHao == "D8")
                                            {
                                                iValue += ParseRate(ZBFile[l].GFSJList[k].FL);
                                            }
                                        }
                                        for (int k = 0; k < gcdo.GFSJList.Count; k++)
                                        {
                                            // This is the bid side of the same D1–D8 total, taken
                                            // from the bid group's own fee rows.
                                            if (gcdo.GFSJList[k].DaiHao == "D1" || gcdo.GFSJList[k].DaiHao == "D2" || gcdo.GFSJList[k].DaiHao == "D3" || gcdo.GFSJList[k].DaiHao == "D4" || gcdo.GFSJList[k].DaiHao == "D5" || gcdo.GFSJList[k].DaiHao == "D6" || gcdo.GFSJList[k].DaiHao == "D7" || gcdo.GFSJList[k].DaiHao == "D8")
                                            {
                                                iValue2 += ParseRate(gcdo.GFSJList[k].FL);
                                            }
                                        }
                                    }
                                    // The base and rate comparisons need the tender row with the
                                    // same XuHao. A "规费" row with no tender counterpart is not
                                    // checked.
                                    for (int n = 0; n < ZBFile[l].GFSJList.Count; n++)
                                    {
                                        if (gfsj.XuHao == ZBFile[l].GFSJList[n].XuHao)
                                        {
                                            isFindIt = true;
                                            if (isValidate.TB_GFSJ_IsVal2 > 0 && gfsj.TheName == "规费")
                                            {
                                                // The calculation bases are compared as exact
                                                // strings.
                                                if (gfsj.JC != ZBFile[l].GFSJList[n].JC)
                                                {
                                                    if (isValidate.TB_GFSJ_IsVal2 == 1)
                                                        resultDO.FalseList.Add("<span class=\"b_f\">☆</span>规费税金清单中序号[" + gfsj.XuHao + "]规费的计算基础(“" + gfsj.JC + "”)与DZB文件(“" + ZBFile[l].GFSJList[n].JC + "”)不一致");
                                                    if (isValidate.TB_GFSJ_IsVal2 == 2)
                                                    {
                                                        resultDO.Result = "未通过";
                                                        resultDO.FalseList.Add("<span class=\"r_f\">★</span>规费税金清单中序号[" + gfsj.XuHao + "]规费的计算基础(“" + gfsj.JC + "”)与DZB文件(“" + ZBFile[l].GFSJList[n].JC + "”)不一致");
                                                    }
                                                }
                                                // The totals are compared after Round(…, 2), and the
                                                // message shows them unrounded. For example, tender
                                                // D1 0.5 and D2 1.2 give 1.7. A bid with D1 0.7 and
                                                // D2 1.0 also gives 1.7 and passes, because only the
                                                // totals are compared, not each code.
                                                if (Round(iValue, 2) != Round(iValue2, 2))
                                                {
                                                    if (isValidate.TB_GFSJ_IsVal2 == 1)
                                                        resultDO.FalseList.Add("<span class=\"b_f\">☆</span>规费税金清单中序号[" + gfsj.XuHao + "]规费的费率(“" + iValue2 + "”)与DZB文件(“" + iValue + "”)不一致");
                                                    if (isValidate.TB_GFSJ_IsVal2 == 2)
                                                    {
                                                        resultDO.Result = "未通过";
                                                        resultDO.FalseList.Add("<span class=\"r_f\">★</span>规费税金清单中序号[" + gfsj.XuHao + "]规费的费率(“" + iValue2 + "”)与DZB文件(“" + iValue + "”)不一致");
                                                    }
                                                }
                                            }
                                            // Only the calculation base of the safety-fee row is
                                            // compared here. Its rate is checked after the loop
                                            // from measure rows 1.1–1.3.
                                            if (isValidate.TB_GFSJ_IsVal4 > 0 && gfsj.TheName == "安全文明施工措施费")
                                            {
                                                if (gfsj.JC != ZBFile[l].GFSJList[n].JC)
                                                {
                                                    if (isValidate.TB_GFSJ_IsVal4 == 1)
                                                        resultDO.FalseList.Add("<span class=\"b_f\">☆</span>规费税金清单中序号[" + gfsj.XuHao + "]安全文明施工措施费的计算基础(“" + gfsj.JC + "”)与DZB文件(“" + ZBFile[l].GFSJList[n].JC + "”)不一致");
                                                    if (isValidate.TB_GFSJ_IsVal4 == 2)
                                                    {
                                                        resultDO.Result = "未通过";
                                                        resultDO.FalseList.Add("<span class=\"r_f\">★</span>规费税金清单中序号[" + gfsj.XuHao + "]安全文明施工措施费的计算基础(“" + gfsj.JC + "”)与DZB文件(“" + ZBFile[l].GFSJList[n].JC + "”)不一致");
                                                    }
                                                }
                                            }
                                            break;
                                        }
                                    }
                                    // Stops at the first tender group that held this XuHao.
                                    if (isFindIt) break;
                                }
                            }
                        }
                    }
                    // TB_GFSJ_IsVal4 安全文明施工措施费
                    if (isValidate.TB_GFSJ_IsVal4 > 0)
                    {
                        // Compares the two rate sums built at the start of the measure block,
                        // after rounding both to two places. The message shows the unrounded sums.
                        if (Round(AQWMSGCS_F, 2) != Round(AQWMSGCS_BG_F, 2))
                        {
                            if (isValidate.TB_GFSJ_IsVal4 == 1)
                                resultDO.FalseList.Add("<span class=\"b_f\">☆</span>安全文明施工费的费率(“" + AQWMSGCS_BG_F + "”)与DZB文件(“" + AQWMSGCS_F + "”)不一致");
                            if (isValidate.TB_GFSJ_IsVal4 == 2)
                            {
                                resultDO.Result = "未通过";
                                resultDO.FalseList.Add("<span class=\"r_f\">★</span>安全文明施工费的费率(“" + AQWMSGCS_BG_F + "”)与DZB文件(“" + AQWMSGCS_F + "”)不一致");
                            }
                        }
                    }
                    #endregion

                    // The group's result is added only after every block has run. Its FalseList
                    // holds messages in block order: sub-items, measures, other items, day-work,
                    // review materials, owner-supplied materials, provisional prices, RCJ, then
                    // fees and tax.
                    resultList.Add(resultDO);
                }
            }

            // Results are returned in bid-group order, without the skipped "-" groups.
            return resultList;
        }


    }


}
