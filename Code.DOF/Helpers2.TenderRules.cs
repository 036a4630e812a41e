/*
 * Checks a tender file's cost tables against configurable rules and returns one pass/fail record
 * per project. For each project it walks, in order, the bill of quantities, measure items,
 * materials for review, provisional-price materials, client-supplied materials, and finally the
 * fee and tax summary rows. Each rule has an integer switch on isValidate: 0 turns it off, 1 adds
 * a ☆ warning line, and 2 adds a ★ line and marks the project 未通过. The running measure-item rate
 * total from the measure-item pass feeds the safety-fee check at the end, so the sections must
 * keep this order. Quantities, prices and sequence numbers are parsed with double.Parse, so
 * non-numeric text in those fields throws out of the method.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Code.DOF
{
    public partial class Helpers2
    {
        /// <summary>
        /// 验证招标文件
        /// </summary>
        public static List<ResultDO> ValidateZBFile(DanXiang danxiang, IsValidateDO isValidate)
        {
            // Collects one ResultDO per checked project in ZBFile order. It stays empty, and is
            // returned empty, when ZBFile is null or every project is skipped.
            List<ResultDO> resultList = new List<ResultDO>();

            // A null project list skips all checks rather than failing. An empty list gives the
            // same empty result.
            List<GCDO> zbjclist = danxiang.ZBFile;
            if (zbjclist != null)
            {
                // These are the accepted unit spellings. The unit checks in the bill,
                // review-material, provisional-price and client-supplied sections compare against
                // this list. Only membership matters, and each comparison lowercases both sides,
                // so "M3" and "m3" are treated alike.
                List<string> dwlist = new List<string>();
                dwlist.Add("100立方米");
                dwlist.Add("10立方米");
                dwlist.Add("立方米");
                dwlist.Add("100M3");
                dwlist.Add("10M3");
                dwlist.Add("M3");
                dwlist.Add("100平方米");
                dwlist.Add("10平方米");
                dwlist.Add("平方米");
                dwlist.Add("100M2");
                dwlist.Add("10M2");
                dwlist.Add("M2");
                dwlist.Add("100米");
                dwlist.Add("10米");
                dwlist.Add("米");
                dwlist.Add("100M");
                dwlist.Add("10M");
                dwlist.Add("M");
                dwlist.Add("t");
                dwlist.Add("具");
                dwlist.Add("吨");
                dwlist.Add("套");
                dwlist.Add("次");
                dwlist.Add("组");
                dwlist.Add("宗");
                dwlist.Add("公斤");
                dwlist.Add("付");
                dwlist.Add("项");
                dwlist.Add("千克");
                dwlist.Add("个");
                dwlist.Add("10个");
                dwlist.Add("十个");
                dwlist.Add("元");
                dwlist.Add("块");
                dwlist.Add("片");
                dwlist.Add("工日");
                dwlist.Add("台");
                dwlist.Add("樘");
                dwlist.Add("1000m");
                dwlist.Add("100块");
                dwlist.Add("10块");
                dwlist.Add("10套");        
                dwlist.Add("g");
                dwlist.Add("kg");
                dwlist.Add("kw·h");
                dwlist.Add("mL");
                dwlist.Add("件");
                dwlist.Add("副");
                dwlist.Add("包");
                dwlist.Add("千件");
                dwlist.Add("千块");
                dwlist.Add("升");
                dwlist.Add("卷");
                dwlist.Add("发");
                dwlist.Add("只");
                dwlist.Add("台班");
                dwlist.Add("对");
                dwlist.Add("座");
                dwlist.Add("张");
                dwlist.Add("把");
                dwlist.Add("支");
                dwlist.Add("本");
                dwlist.Add("条");
                dwlist.Add("根");
                dwlist.Add("瓶");
                dwlist.Add("痤");
                dwlist.Add("盒");
                dwlist.Add("盘");
                dwlist.Add("筒");
                dwlist.Add("箱");
                dwlist.Add("节");
                dwlist.Add("轴");
                dwlist.Add("百个");
                dwlist.Add("百根");
                dwlist.Add("千个");
                dwlist.Add("千只");
                dwlist.Add("千套");
                dwlist.Add("床");
                dwlist.Add("扇");
                dwlist.Add("袋");
                dwlist.Add("m");
                dwlist.Add("m2");
                dwlist.Add("m3");
                dwlist.Add("10m");
                dwlist.Add("10m2");
                dwlist.Add("100m");
                dwlist.Add("%");
                dwlist.Add("株");
                dwlist.Add("株丛");
                dwlist.Add("丛");
                dwlist.Add("榀");
                dwlist.Add("km");
                dwlist.Add("kt•m");
                dwlist.Add("处");
                dwlist.Add("环");
                dwlist.Add("棵");
                dwlist.Add("口");
                dwlist.Add("台次");
                dwlist.Add("百对");
                dwlist.Add("部");
                dwlist.Add("点");
                dwlist.Add("端");
                dwlist.Add("端口");
                dwlist.Add("段");
                dwlist.Add("吨");
                dwlist.Add("方向");
                dwlist.Add("站");
                dwlist.Add("架");
                dwlist.Add("单");
                dwlist.Add("公里");
                dwlist.Add("公里");
                dwlist.Add("节点机");
                dwlist.Add("链路");
                dwlist.Add("列");
                dwlist.Add("频点");
                dwlist.Add("千路端");
                dwlist.Add("千线");
                dwlist.Add("全套");
                dwlist.Add("扇•载");
                dwlist.Add("室");
                dwlist.Add("系统");
                dwlist.Add("全电");
                dwlist.Add("数字段");
                dwlist.Add("中继段");
                dwlist.Add("线");
                dwlist.Add("载频");
                dwlist.Add("中继");
                dwlist.Add("控制段");
                dwlist.Add("子架");
                
                // The count is read once before the loop. Each iteration builds a fresh ResultDO
                // and fresh per-section tracking lists, so no state carries over from one project
                // to the next.
                int gccount = zbjclist.Count;
                for (int gcIndex = 0; gcIndex < gccount; gcIndex++)
                {
                    GCDO gc = zbjclist[gcIndex];

                    // The result starts as 通过 and can only be downgraded. Only a rule set to 2
                    // changes Result to 未通过; a rule set to 1 only appends a warning. FalseList
                    // must already be non-null here, because the code calls Add on it directly.
                    // Messages are stored as HTML fragments with the b_f or r_f span class for
                    // display.
                    ResultDO resultdo = new ResultDO();
                    resultdo.GCName = gc.GCName;
                    resultdo.GCNUM = gc.GCNUM;
                    resultdo.Result = "通过";

                    // A project whose number is "-" is skipped before any check runs. Its ResultDO
                    // is discarded without being added, so the returned list can be shorter than
                    // ZBFile.
                    if (gc.GCNUM == "-")
                    {
                        continue;
                    }

                    #region fbfx

                    // texu is the sequence number expected at the current row position, starting
                    // at 1. Xflag makes sure only the first gap is reported, because after one
                    // missing number every later row would also mismatch.
                    int texu = 1;
                    bool Xflag = true;    //标记，保证序号不连续的提示只出现一次

                    // mcarr holds the bill codes already reported as duplicates, so each repeated
                    // code yields one message instead of one per occurrence.
                    List<string> mcarr = new List<string>();

                    for (int j = 0; j < gc.FbfxList.Count; j++)
                    {
                        FBFXDO item = gc.FbfxList[j];

                        // An empty sequence number is reported here with the row's name for
                        // identification. The same row is also caught by the continuity check
                        // below.
                        if (isValidate.ZB_FBFX_IsVal1 > 0)
                        {
                            if (item.XuHao == "")
                            {
                                if (isValidate.ZB_FBFX_IsVal1 == 1)
                                {
                                    resultdo.FalseList.Add("<span class=\"b_f\">☆</span>分部分项表清单名称[" + item.TheName + "]序号不能为空");
                                }
                                if (isValidate.ZB_FBFX_IsVal1 == 2)
                                {
                                    resultdo.Result = "未通过";
                                    resultdo.FalseList.Add("<span class=\"r_f\">★</span>分部分项表清单名称[" + item.TheName + "]序号不能为空");
                                }
                            }
                        }
                        // The continuity check runs whether or not rule 1 is on, but it only
                        // reports when the switch is 1 or 2. For example, with sequence numbers
                        // "1", "2", "4", the third row expects 3, parses 4, and reports "[3]不存在".
                        // Later rows are still compared, but Xflag suppresses further messages.
                        if (item.XuHao == "" || !int.TryParse(item.XuHao, out int xuhao) || xuhao != texu)
                        {
                            if (isValidate.ZB_FBFX_IsVal1 == 1)
                            {
                                if (Xflag)
                                {
                                    Xflag = false;
                                    resultdo.FalseList.Add("<span class=\"b_f\">☆</span>分部分项表清单序号[" + texu + "]不存在，导致序号不连续");
                                }
                            }
                            if (isValidate.ZB_FBFX_IsVal1 == 2)
                            {
                                if (Xflag)
                                {
                                    Xflag = false;
                                    resultdo.Result = "未通过";
                                    resultdo.FalseList.Add("<span class=\"r_f\">★</span>分部分项表清单序号[" + texu + "]不存在，导致序号不连续");
                                }
                            }
                        }
                        // texu advances for every row, even a mismatched or empty one, so the
                        // expected number always equals the row's position plus one.
                        texu++;

                        // An empty code is reported with the row's sequence number, because the
                        // code itself is what is missing.
                        if (isValidate.ZB_FBFX_IsVal2 > 0)
                        {
                            if (item.BianMa == "")
                            {
                                if (isValidate.ZB_FBFX_IsVal2 == 1)
                                {
                                    resultdo.FalseList.Add("<span class=\"b_f\">☆</span>分部分项表清单序号[" + item.XuHao + "]清单编码不能为空");
                                }
                                if (isValidate.ZB_FBFX_IsVal2 == 2)
                                {
                                    resultdo.Result = "未通过";
                                    resultdo.FalseList.Add("<span class=\"r_f\">★</span>分部分项表清单序号[" + item.XuHao + "]清单编码不能为空");
                                }
                            }
                        }

                        // This serial-number rule treats the last three characters of a code as a
                        // running serial within the group of codes that share the remaining
                        // prefix. Each code's serial must be one more than the number of earlier
                        // rows in the same group.
                        if (isValidate.ZB_FBFX_IsVal4 > 0)
                        {
                            // Codes shorter than three characters, including empty ones, have no
                            // serial and are skipped. The Substring calls below rely on this
                            // length guard.
                            if (item.BianMa.Length >= 3)
                            {
                                int tom = 0;
                                // This counts earlier rows only, scanning back from j - 1 to 0,
                                // whose code has the same prefix once its last three characters
                                // are removed. Earlier codes shorter than three characters are
                                // ignored. Duplicates and out-of-order serials still count.
                                for (int i = j - 1; i >= 0; i--)
                                {
                                    FBFXDO itemm = gc.FbfxList[i];
                                    if (itemm.BianMa.Length >= 3 && item.BianMa.Substring(0, item.BianMa.Length - 3) == itemm.BianMa.Substring(0, itemm.BianMa.Length - 3))
                                    {
                                        tom++;
                                    }
                                }
                                // For example, with codes 010101001, 010101002, 010101004, the
                                // third row finds tom = 2 and expects "003". Because it reads
                                // "004", a break in the serial is reported, showing both the found
                                // and expected values.
                                if (tom > 0)
                                {
                                    if (item.BianMa.Substring(item.BianMa.Length - 3, 3) != (tom + 1).ToString().PadLeft(3, '0'))
                                    {
                                        if (isValidate.ZB_FBFX_IsVal4 == 1)
                                        {
                                            resultdo.FalseList.Add("<span class=\"b_f\">☆</span>分部分项表清单序号[" + item.XuHao + "]编码的流水号" + item.BianMa.Substring(item.BianMa.Length - 3, 3) + "出现间断，应该是" + (tom + 1).ToString().PadLeft(3, '0'));
                                        }
                                        if (isValidate.ZB_FBFX_IsVal4 == 2)
                                        {
                                            resultdo.Result = "未通过";
                                            resultdo.FalseList.Add("<span class=\"r_f\">★</span>分部分项表清单序号[" + item.XuHao + "]编码的流水号" + item.BianMa.Substring(item.BianMa.Length - 3, 3) + "出现间断，应该是" + (tom + 1).ToString().PadLeft(3, '0'));
                                        }
                                    }
                                }
                                // The first row of a prefix group (tom is 0) must end in "001". So
                                // a group that opens with 010101002 is reported with its current
                                // serial.
                                if (tom == 0 && item.BianMa.Substring(item.BianMa.Length - 3, 3) != "001")
                                {
                                    if (isValidate.ZB_FBFX_IsVal4 == 1)
                                    {
                                        resultdo.FalseList.Add("<span class=\"b_f\">☆</span>分部分项表清单序号[" + item.XuHao + "]编码的流水号必须从001开始，当前是" + item.BianMa.Substring(item.BianMa.Length - 3, 3));
                                    }
                                    if (isValidate.ZB_FBFX_IsVal4 == 2)
                                    {
                                        resultdo.Result = "未通过";
                                        resultdo.FalseList.Add("<span class=\"r_f\">★</span>分部分项表清单序号[" + item.XuHao + "]编码的流水号必须从001开始，当前是" + item.BianMa.Substring(item.BianMa.Length - 3, 3));
                                    }
                                }
                            }
                        }

                        // Duplicate codes are checked across the whole bill list, both earlier and
                        // later rows, not just earlier ones.
                        if (isValidate.ZB_FBFX_IsVal3 > 0)
                        {
                            bool flag = false;
                            // If this code was already reported as a duplicate at an earlier
                            // occurrence, the full rescan and the repeated message are skipped.
                            for (int i = 0; i < mcarr.Count; i++)
                            {
                                if (item.BianMa == mcarr[i].ToString())
                                {
                                    flag = true;
                                    break;
                                }
                            }
                            if (flag == false)
                            {
                                // The count includes the row itself, so only a count above 1 means
                                // another row shares the code. For example, with codes A, B, A,
                                // row 0 counts 2 and reports A, while row 2 finds A in mcarr and
                                // stays silent.
                                int count = 0;
                                for (int h = 0; h < gc.FbfxList.Count; h++)
                                {
                                    FBFXDO itemm = gc.FbfxList[h];
                                    if (item.BianMa == itemm.BianMa)
                                    {
                                        count++;
                                    }
                                }
                                if (count > 1)
                                {
                                    // The code is recorded only when it really repeats, so unique
                                    // codes are rescanned each time they appear, but each
                                    // duplicate is reported just once.
                                    mcarr.Add(item.BianMa);
                                    if (isValidate.ZB_FBFX_IsVal3 == 1)
                                    {
                                        resultdo.FalseList.Add("<span class=\"b_f\">☆</span>分部分项表清单编码[" + item.BianMa + "]重复");
                                    }
                                    if (isValidate.ZB_FBFX_IsVal3 == 2)
                                    {
                                        resultdo.Result = "未通过";
                                        resultdo.FalseList.Add("<span class=\"r_f\">★</span>分部分项表清单编码[" + item.BianMa + "]重复");
                                    }

                                }
                            }
                        }

                        // An empty name is reported, with the row identified by its sequence
                        // number.
                        if (isValidate.ZB_FBFX_IsVal5 > 0)
                        {
                            if (item.TheName == "")
                            {
                                if (isValidate.ZB_FBFX_IsVal5 == 1)
                                {
                                    resultdo.FalseList.Add("<span class=\"b_f\">☆</span>分部分项表清单序号[" + item.XuHao + "]名称不能为空");
                                }
                                if (isValidate.ZB_FBFX_IsVal5 == 2)
                                {
                                    resultdo.Result = "未通过";
                                    resultdo.FalseList.Add("<span class=\"r_f\">★</span>分部分项表清单序号[" + item.XuHao + "]名称不能为空");
                                }
                            }
                        }

                        // An empty unit is reported here. The unit-list rule below skips empty
                        // units, so the two rules do not both report the same empty value.
                        if (isValidate.ZB_FBFX_IsVal6 > 0)
                        {
                            if (item.DanWei == "")
                            {
                                if (isValidate.ZB_FBFX_IsVal6 == 1)
                                {
                                    resultdo.FalseList.Add("<span class=\"b_f\">☆</span>分部分项表清单序号[" + item.XuHao + "]单位不能为空");
                                }
                                if (isValidate.ZB_FBFX_IsVal6 == 2)
                                {
                                    resultdo.Result = "未通过";
                                    resultdo.FalseList.Add("<span class=\"r_f\">★</span>分部分项表清单序号[" + item.XuHao + "]单位不能为空");
                                }
                            }
                        }

                        // A non-empty unit must exactly match one entry in dwlist, ignoring case.
                        // Surrounding spaces are not trimmed, so " m" would not match.
                        if (isValidate.ZB_FBFX_IsVal7 > 0)
                        {
                            if (item.DanWei != "")
                            {
                                bool flag = false;
                                for (int i = 0; i < dwlist.Count; i++)
                                {
                                    // Both sides are lowercased on every comparison. For example,
                                    // "KG" matches the "kg" entry, and "m2" matches either "M2" or
                                    // "m2".
                                    if (item.DanWei.ToLower() == dwlist[i].ToLower())
                                    {
                                        flag = true;
                                        break;
                                    }
                                }
                                if (!flag)
                                {
                                    if (isValidate.ZB_FBFX_IsVal7 == 1)
                                    {
                                        resultdo.FalseList.Add("<span class=\"b_f\">☆</span>分部分项表清单序号[" + item.XuHao + "]单位不唯一");
                                    }
                                    if (isValidate.ZB_FBFX_IsVal7 == 2)
                                    {
                                        resultdo.Result = "未通过";
                                        resultdo.FalseList.Add("<span class=\"r_f\">★</span>分部分项表清单序号[" + item.XuHao + "]单位不唯一");
                                    }
                                }
                            }
                        }

                        // An empty quantity is reported here. The negative and zero rules below
                        // skip empty quantities, so they never try to parse an empty string.
                        if (isValidate.ZB_FBFX_IsVal8 > 0)
                        {
                            if (item.ShuLiang == "")
                            {
                                if (isValidate.ZB_FBFX_IsVal8 == 1)
                                {
                                    resultdo.FalseList.Add("<span class=\"b_f\">☆</span>分部分项表清单序号[" + item.XuHao + "]工程量不能为空");
                                }
                                if (isValidate.ZB_FBFX_IsVal8 == 2)
                                {
                                    resultdo.Result = "未通过";
                                    resultdo.FalseList.Add("<span class=\"r_f\">★</span>分部分项表清单序号[" + item.XuHao + "]工程量不能为空");
                                }
                            }
                        }

                        // double.Parse uses the current culture and throws on text that is not a
                        // number, which ends the whole validation with an exception. A value such
                        // as "-2.5" is reported as negative.
                        if (isValidate.ZB_FBFX_IsVal9 > 0)
                        {
                            if (item.ShuLiang != "")
                            {
                                if (double.Parse(item.ShuLiang) < 0)
                                {
                                    if (isValidate.ZB_FBFX_IsVal9 == 1)
                                    {
                                        resultdo.FalseList.Add("<span class=\"b_f\">☆</span>分部分项表清单序号[" + item.XuHao + "]工程量不能为负数");
                                    }
                                    if (isValidate.ZB_FBFX_IsVal9 == 2)
                                    {
                                        resultdo.Result = "未通过";
                                        resultdo.FalseList.Add("<span class=\"r_f\">★</span>分部分项表清单序号[" + item.XuHao + "]工程量不能为负数");
                                    }
                                }
                            }
                        }
                        // This rule and the negative rule are independent, so a value of "0"
                        // triggers only this one and "-1" only the negative one.
                        if (isValidate.ZB_FBFX_IsVal10 > 0)
                        {
                            if (item.ShuLiang != "")
                            {
                                if (double.Parse(item.ShuLiang) == 0)
                                {
                                    if (isValidate.ZB_FBFX_IsVal10 == 1)
                                    {
                                        resultdo.FalseList.Add("<span class=\"b_f\">☆</span>分部分项表清单序号[" + item.XuHao + "]工程量不能为零");
                                    }
                                    if (isValidate.ZB_FBFX_IsVal10 == 2)
                                    {
                                        resultdo.Result = "未通过";
                                        resultdo.FalseList.Add("<span class=\"r_f\">★</span>分部分项表清单序号[" + item.XuHao + "]工程量不能为零");
                                    }
                                }
                            }
                        }
                    }

                    #endregion

                    #region csxm

                    //从1开始
                    int CsTexu = 1;
                    // CsTexu counts only rows whose category is 措施项, so detail rows between them
                    // do not use up sequence numbers.
                    bool CsXflag = true;    //标记，保证序号不连续的提示只出现一次

                    // aqwmfl accumulates the rates of rows "1.1" to "1.3" during this loop and is
                    // checked against the project type in the safety-fee section after all tables.
                    double aqwmfl = 0;

                    for (int j = 0; j < gc.CsxmList.Count; j++)
                    {
                        CSXMDO item = gc.CsxmList[j];

                        // Rule 1 covers both the empty-number message and the continuity check
                        // below. Unlike the bill section, continuity is not checked at all when
                        // this switch is 0.
                        if (isValidate.ZB_CSXM_IsVal1 > 0)
                        {
                            if (item.XuHao == "")
                            {
                                if (isValidate.ZB_CSXM_IsVal1 == 1)
                                {
                                    resultdo.FalseList.Add("<span class=\"b_f\">☆</span>措施项目表清单名称[" + item.TheName + "]序号不能为空");
                                }
                                if (isValidate.ZB_CSXM_IsVal1 == 2)
                                {
                                    resultdo.Result = "未通过";
                                    resultdo.FalseList.Add("<span class=\"r_f\">★</span>措施项目表清单名称[" + item.TheName + "]序号不能为空");
                                }
                            }

                            // Only category rows take part in the continuity check. Detail rows
                            // such as "1.1" neither advance CsTexu nor get compared.
                            if (item.LeiBie == "措施项")
                            {
                                // The sequence number is compared numerically, so "2" and "2.0"
                                // both match an expected 2. An empty number short-circuits before
                                // double.Parse and counts as a gap.
                                if (item.XuHao == "" || double.Parse(item.XuHao) != CsTexu)
                                {
                                    if (isValidate.ZB_CSXM_IsVal1 == 1)
                                    {
                                        if (CsXflag)
                                        {
                                            CsXflag = false;
                                            resultdo.FalseList.Add("<span class=\"b_f\">☆</span>措施项目表清单序号[" + CsTexu + "]不存在，导致序号不连续");
                                        }
                                    }
                                    if (isValidate.ZB_CSXM_IsVal1 == 2)
                                    {
                                        if (CsXflag)
                                        {
                                            CsXflag = false;
                                            resultdo.Result = "未通过";
                                            resultdo.FalseList.Add("<span class=\"r_f\">★</span>措施项目表清单序号[" + CsTexu + "]不存在，导致序号不连续");
                                        }
                                    }
                                }
                                // The increment sits inside the category branch, so CsTexu tracks
                                // the next expected category number, not the row position.
                                CsTexu++;
                            }
                        }

                        // Rules 5 to 8 pin fixed names to the rows numbered 1 to 4. The number is
                        // parsed as a double, so detail rows like "1.1" parse to 1.1 and are not
                        // held to the name required for row 1.
                        if (isValidate.ZB_CSXM_IsVal5 > 0)
                        {
                            if (item.XuHao != "")
                            {
                                // Any row whose number parses to 1, whatever its category, must
                                // carry this exact full name, including punctuation and brackets.
                                if (double.Parse(item.XuHao) == 1)
                                {
                                    if (item.TheName != "安全文明施工(含环境保护、文明施工、安全施工、临时设施)")
                                    {
                                        if (isValidate.ZB_CSXM_IsVal5 == 1)
                                        {
                                            resultdo.FalseList.Add("<span class=\"b_f\">☆</span>措施项目表清单序号[1]应等于“安全文明施工(含环境保护、文明施工、安全施工、临时设施)”，不能为“" + item.TheName + "”");
                                        }
                                        if (isValidate.ZB_CSXM_IsVal5 == 2)
                                        {
                                            resultdo.Result = "未通过";
                                            resultdo.FalseList.Add("<span class=\"r_f\">★</span>措施项目表清单序号[1]应等于“安全文明施工(含环境保护、文明施工、安全施工、临时设施)”，不能为“" + item.TheName + "”");
                                        }
                                    }
                                }
                            }
                        }
                        // Same pattern for row 2: the name must match exactly, with no trimming.
                        if (isValidate.ZB_CSXM_IsVal6 > 0)
                        {
                            if (item.XuHao != "")
                            {
                                if (double.Parse(item.XuHao) == 2)
                                {
                                    if (item.TheName != "冬雨季、夜间施工措施费")
                                    {
                                        if (isValidate.ZB_CSXM_IsVal6 == 1)
                                        {
                                            resultdo.FalseList.Add("<span class=\"b_f\">☆</span>措施项目表清单序号[2]应等于“冬雨季、夜间施工措施费”，不能为“" + item.TheName + "”");
                                        }
                                        if (isValidate.ZB_CSXM_IsVal6 == 2)
                                        {
                                            resultdo.Result = "未通过";
                                            resultdo.FalseList.Add("<span class=\"r_f\">★</span>措施项目表清单序号[2]应等于“冬雨季、夜间施工措施费”，不能为“" + item.TheName + "”");
                                        }
                                    }
                                }
                            }
                        }
                        // Same pattern for row 3.
                        if (isValidate.ZB_CSXM_IsVal7 > 0)
                        {
                            if (item.XuHao != "")
                            {
                                if (double.Parse(item.XuHao) == 3)
                                {
                                    if (item.TheName != "二次搬运")
                                    {
                                        if (isValidate.ZB_CSXM_IsVal7 == 1)
                                        {
                                            resultdo.FalseList.Add("<span class=\"b_f\">☆</span>措施项目表清单序号[3]应等于“二次搬运”，不能为“" + item.TheName + "”");
                                        }
                                        if (isValidate.ZB_CSXM_IsVal7 == 2)
                                        {
                                            resultdo.Result = "未通过";
                                            resultdo.FalseList.Add("<span class=\"r_f\">★</span>措施项目表清单序号[3]应等于“二次搬运”，不能为“" + item.TheName + "”");
                                        }
                                    }
                                }
                            }
                        }
                        // Same pattern for row 4.
                        if (isValidate.ZB_CSXM_IsVal8 > 0)
                        {
                            if (item.XuHao != "")
                            {
                                if (double.Parse(item.XuHao) == 4)
                                {
                                    if (item.TheName != "测量放线、定位复测、检测试验")
                                    {
                                        if (isValidate.ZB_CSXM_IsVal8 == 1)
                                        {
                                            resultdo.FalseList.Add("<span class=\"b_f\">☆</span>措施项目表清单序号[4]应等于“测量放线、定位复测、检测试验”，不能为“" + item.TheName + "”");
                                        }
                                        if (isValidate.ZB_CSXM_IsVal8 == 2)
                                        {
                                            resultdo.Result = "未通过";
                                            resultdo.FalseList.Add("<span class=\"r_f\">★</span>措施项目表清单序号[4]应等于“测量放线、定位复测、检测试验”，不能为“" + item.TheName + "”");
                                        }
                                    }
                                }
                            }
                        }

                        // An empty name is reported, with the row identified by its sequence
                        // number.
                        if (isValidate.ZB_CSXM_IsVal2 > 0)
                        {
                            if (item.TheName == "")
                            {
                                if (isValidate.ZB_CSXM_IsVal2 == 1)
                                {
                                    resultdo.FalseList.Add("<span class=\"b_f\">☆</span>措施项目表清单序号[" + item.XuHao + "]名称不能为空");
                                }
                                if (isValidate.ZB_CSXM_IsVal2 == 2)
                                {
                                    resultdo.Result = "未通过";
                                    resultdo.FalseList.Add("<span class=\"r_f\">★</span>措施项目表清单序号[" + item.XuHao + "]名称不能为空");
                                }
                            }
                        }
                        // Every measure row must have quantity 1, compared numerically, so "1.00"
                        // passes. An empty quantity fails without being parsed, and the message
                        // then shows an empty value.
                        if (isValidate.ZB_CSXM_IsVal3 > 0)
                        {
                            if (item.ShuLiang == "" || double.Parse(item.ShuLiang) != 1)
                            {
                                if (isValidate.ZB_CSXM_IsVal3 == 1)
                                {
                                    resultdo.FalseList.Add("<span class=\"b_f\">☆</span>措施项目表清单序号[" + item.XuHao + "]工程量应为“1”，不能为“" + item.ShuLiang + "”");
                                }
                                if (isValidate.ZB_CSXM_IsVal3 == 2)
                                {
                                    resultdo.Result = "未通过";
                                    resultdo.FalseList.Add("<span class=\"r_f\">★</span>措施项目表清单序号[" + item.XuHao + "]工程量应为“1”，不能为“" + item.ShuLiang + "”");
                                }
                            }
                        }
                        // The unit is trimmed before the comparison, so " 项 " passes. The message
                        // still shows the untrimmed value.
                        if (isValidate.ZB_CSXM_IsVal4 > 0)
                        {
                            if (item.DanWei.Trim() != "项")
                            {
                                if (isValidate.ZB_CSXM_IsVal4 == 1)
                                {
                                    resultdo.FalseList.Add("<span class=\"b_f\">☆</span>措施项目表清单序号[" + item.XuHao + "]单位应为“项”，不能为“" + item.DanWei + "”");
                                }
                                if (isValidate.ZB_CSXM_IsVal4 == 2)
                                {
                                    resultdo.Result = "未通过";
                                    resultdo.FalseList.Add("<span class=\"r_f\">★</span>措施项目表清单序号[" + item.XuHao + "]单位应为“项”，不能为“" + item.DanWei + "”");
                                }
                            }
                        }

                        // These three detail rows are matched by their exact number text, so
                        // "1.10" is not included. Their rates are summed through ParseRate whether
                        // or not any safety-fee rule is switched on.
                        if (item.XuHao == "1.1" || item.XuHao == "1.2" || item.XuHao == "1.3")
                        {
                            aqwmfl += ParseRate(item.FL);
                        }

                    }

                    #endregion

                    #region pscl

                    // psmcarr holds the review-material codes already reported as duplicates, so
                    // each repeated code is reported only once.
                    List<string> psmcarr = new List<string>();

                    for (int j = 0; j < gc.PsclList.Count; j++)
                    {
                        PSCLDO item = gc.PsclList[j];

                        // An empty code is reported with the row's sequence number.
                        if (isValidate.ZB_PSCL_IsVal1 > 0)
                        {
                            if (item.BianHao == "")
                            {
                                if (isValidate.ZB_PSCL_IsVal1 == 1)
                                {
                                    resultdo.FalseList.Add("<span class=\"b_f\">☆</span>需评审材料表清单序号[" + item.XuHao + "]编码不能为空");
                                }
                                if (isValidate.ZB_PSCL_IsVal1 == 2)
                                {
                                    resultdo.Result = "未通过";
                                    resultdo.FalseList.Add("<span class=\"r_f\">★</span>需评审材料表清单序号[" + item.XuHao + "]编码不能为空");
                                }
                            }
                        }
                        // Null or empty codes are excluded from the duplicate search, so several
                        // rows with no code are not reported as duplicates of each other.
                        if (!string.IsNullOrEmpty(item.BianHao) && isValidate.ZB_PSCL_IsVal2 > 0)
                        {
                            bool flag = false;
                            for (int i = 0; i < psmcarr.Count; i++)
                            {
                                if (item.BianHao == psmcarr[i])
                                {
                                    flag = true;
                                    break;
                                }
                            }
                            if (flag == false)
                            {
                                // This scans the whole list for any other index with the same
                                // code. Unlike the bill section, it stops at the first match
                                // instead of counting all of them.
                                for (int h = 0; h < gc.PsclList.Count; h++)
                                {
                                    if (h != j && gc.PsclList[h].BianHao == item.BianHao)
                                    {
                                        // The code is recorded before reporting, so later rows
                                        // with the same code find it in psmcarr and skip the scan.
                                        // The break keeps it to one message per code.
                                        psmcarr.Add(item.BianHao);
                                        if (isValidate.ZB_PSCL_IsVal2 == 1)
                                        {
                                            resultdo.FalseList.Add("<span class=\"b_f\">☆</span>需评审材料表清单编码[" + item.BianHao + "]重复");
                                        }
                                        if (isValidate.ZB_PSCL_IsVal2 == 2)
                                        {
                                            resultdo.Result = "未通过";
                                            resultdo.FalseList.Add("<span class=\"r_f\">★</span>需评审材料表清单编码[" + item.BianHao + "]重复");
                                        }
                                        break;
                                    }
                                }
                            }
                        }
                        // An empty name is reported, identified by the material code.
                        if (isValidate.ZB_PSCL_IsVal4 > 0)
                        {
                            if (item.TheName == "")
                            {
                                if (isValidate.ZB_PSCL_IsVal4 == 1)
                                {
                                    resultdo.FalseList.Add("<span class=\"b_f\">☆</span>需评审材料表清单编码[" + item.BianHao + "]名称为空");
                                }
                                if (isValidate.ZB_PSCL_IsVal4 == 2)
                                {
                                    resultdo.Result = "未通过";
                                    resultdo.FalseList.Add("<span class=\"r_f\">★</span>需评审材料表清单编码[" + item.BianHao + "]名称为空");
                                }
                            }
                        }
                        // Rule 5 combines two checks: an empty unit gets the empty-unit message,
                        // and otherwise the unit must appear in dwlist, ignoring case.
                        if (isValidate.ZB_PSCL_IsVal5 > 0)
                        {
                            if (item.DanWei == "")
                            {
                                if (isValidate.ZB_PSCL_IsVal5 == 1)
                                {
                                    resultdo.FalseList.Add("<span class=\"b_f\">☆</span>需评审材料表清单编码[" + item.BianHao + "]材料单位不能为空");
                                }
                                if (isValidate.ZB_PSCL_IsVal5 == 2)
                                {
                                    resultdo.Result = "未通过";
                                    resultdo.FalseList.Add("<span class=\"r_f\">★</span>需评审材料表清单编码[" + item.BianHao + "]材料单位不能为空");
                                }
                            }
                            else
                            {
                                // The same case-insensitive membership test as in the bill
                                // section, applied only to non-empty units.
                                bool flag = false;
                                for (int i = 0; i < dwlist.Count; i++)
                                {
                                    if (item.DanWei.ToLower() == dwlist[i].ToLower())
                                    {
                                        flag = true;
                                        break;
                                    }
                                }
                                if (!flag)
                                {
                                    if (isValidate.ZB_PSCL_IsVal5 == 1)
                                    {
                                        resultdo.FalseList.Add("<span class=\"b_f\">☆</span>需评审材料表编号[" + item.BianHao + "]单位不唯一");
                                    }
                                    if (isValidate.ZB_PSCL_IsVal5 == 2)
                                    {
                                        resultdo.Result = "未通过";
                                        resultdo.FalseList.Add("<span class=\"r_f\">★</span>需评审材料表编号[" + item.BianHao + "]单位不唯一");
                                    }
                                }
                            }
                        }
                        // Review materials must not carry a unit price, so only an empty value or
                        // one that parses to zero passes. For example, "0.00" passes, while "12"
                        // is reported with its current value.
                        if(isValidate.ZB_PSCL_IsVal6>0)
                        {
                            if(item.ZHDJ!="" && double.Parse(item.ZHDJ)!=0)
                            {
                                if(isValidate.ZB_PSCL_IsVal6==1)
                                {
                                    resultdo.FalseList.Add("<span class=\"b_f\">☆</span>需评审材料表清单编码[" + item.BianHao + "]不能有单价，必须为“0”或空，当前为“"+item.ZHDJ+"”");
                                }
                                if (isValidate.ZB_PSCL_IsVal6 == 2)
                                {
                                    resultdo.Result = "未通过";
                                    resultdo.FalseList.Add("<span class=\"r_f\">★</span>需评审材料表清单编码[" + item.BianHao + "]不能有单价，必须为“0”或空，当前为“" + item.ZHDJ + "”");
                                }
                            }
                        }
                    }

                    #endregion

                    #region clszgj

                    // clszgjarr plays the same role for provisional-price materials that psmcarr
                    // plays for review materials.
                    List<string> clszgjarr = new List<string>();

                    for (int j = 0; j < gc.CLSBZGJList.Count; j++)
                    {
                        CLSBZGJDO item = gc.CLSBZGJList[j];

                        // An empty code is reported with the row's sequence number.
                        if (isValidate.ZB_ZGJ_IsVal1 > 0)
                        {
                            if (item.BianHao == "")
                            {
                                if (isValidate.ZB_ZGJ_IsVal1 == 1)
                                {
                                    resultdo.FalseList.Add("<span class=\"b_f\">☆</span>材料设备暂估价序号[" + item.XuHao + "]编码不能为空");
                                }
                                if (isValidate.ZB_ZGJ_IsVal1 == 2)
                                {
                                    resultdo.Result = "未通过";
                                    resultdo.FalseList.Add("<span class=\"r_f\">★</span>材料设备暂估价序号[" + item.XuHao + "]编码不能为空");
                                }
                            }
                        }
                        // Duplicate detection works as in the review-material section: empty codes
                        // are skipped, a match at another index is recorded, and each code is
                        // reported once.
                        if (!string.IsNullOrEmpty(item.BianHao) && isValidate.ZB_ZGJ_IsVal2 > 0)
                        {
                            bool flag = false;
                            for (int i = 0; i < clszgjarr.Count; i++)
                            {
                                if (item.BianHao == clszgjarr[i])
                                {
                                    flag = true;
                                    break;
                                }
                            }
                            if (flag == false)
                            {
                                for (int h = 0; h < gc.CLSBZGJList.Count; h++)
                                {
                                    if (h != j && gc.CLSBZGJList[h].BianHao == item.BianHao)
                                    {
                                        clszgjarr.Add(item.BianHao);
                                        if (isValidate.ZB_ZGJ_IsVal2 == 1)
                                        {
                                            resultdo.FalseList.Add("<span class=\"b_f\">☆</span>材料设备暂估价编码[" + item.BianHao + "]重复");
                                        }
                                        if (isValidate.ZB_ZGJ_IsVal2 == 2)
                                        {
                                            resultdo.Result = "未通过";
                                            resultdo.FalseList.Add("<span class=\"r_f\">★</span>材料设备暂估价编码[" + item.BianHao + "]重复");
                                        }
                                        break;
                                    }
                                }
                            }
                        }
                        // An empty name is reported, identified by the material code.
                        if (isValidate.ZB_ZGJ_IsVal4 > 0)
                        {
                            if (item.TheName == "")
                            {
                                if (isValidate.ZB_ZGJ_IsVal4 == 1)
                                {
                                    resultdo.FalseList.Add("<span class=\"b_f\">☆</span>材料设备暂估价编码[" + item.BianHao + "]名称为空");
                                }
                                if (isValidate.ZB_ZGJ_IsVal4 == 2)
                                {
                                    resultdo.Result = "未通过";
                                    resultdo.FalseList.Add("<span class=\"r_f\">★</span>材料设备暂估价编码[" + item.BianHao + "]名称为空");
                                }
                            }
                        }
                        // An empty unit gets its own message, and otherwise the unit must be in
                        // dwlist, ignoring case.
                        if (isValidate.ZB_ZGJ_IsVal5 > 0)
                        {
                            if (item.DanWei == "")
                            {
                                if (isValidate.ZB_ZGJ_IsVal5 == 1)
                                {
                                    resultdo.FalseList.Add("<span class=\"b_f\">☆</span>材料设备暂估价编码[" + item.BianHao + "]材料单位不能为空");
                                }
                                if (isValidate.ZB_ZGJ_IsVal5 == 2)
                                {
                                    resultdo.Result = "未通过";
                                    resultdo.FalseList.Add("<span class=\"r_f\">★</span>材料设备暂估价编码[" + item.BianHao + "]材料单位不能为空");
                                }
                            }
                            else
                            {
                                bool flag = false;
                                for (int i = 0; i < dwlist.Count; i++)
                                {
                                    if (item.DanWei.ToLower() == dwlist[i].ToLower())
                                    {
                                        flag = true;
                                        break;
                                    }
                                }
                                if (!flag)
                                {
                                    if (isValidate.ZB_ZGJ_IsVal5 == 1)
                                    {
                                        resultdo.FalseList.Add("<span class=\"b_f\">☆</span>材料设备暂估价编码[" + item.BianHao + "]材料单位不唯一");
                                    }
                                    if (isValidate.ZB_ZGJ_IsVal5 == 2)
                                    {
                                        resultdo.Result = "未通过";
                                        resultdo.FalseList.Add("<span class=\"r_f\">★</span>材料设备暂估价编码[" + item.BianHao + "]材料单位不唯一");
                                    }
                                }
                            }
                        }
                        // Provisional-price materials must have a price. An empty price is
                        // reported, and a non-empty one is parsed and checked below.
                        if (isValidate.ZB_ZGJ_IsVal6 > 0)
                        {
                            if (item.ZHDJ == "")
                            {
                                if (isValidate.ZB_ZGJ_IsVal6 == 1)
                                {
                                    resultdo.FalseList.Add("<span class=\"b_f\">☆</span>材料设备暂估价编号[" + item.BianHao + "]报价不能为空");
                                }
                                if (isValidate.ZB_ZGJ_IsVal6 == 2)
                                {
                                    resultdo.Result = "未通过";
                                    resultdo.FalseList.Add("<span class=\"r_f\">★</span>材料设备暂估价编号[" + item.BianHao + "]报价不能为空");
                                }
                            }
                            else
                            {
                                // The price must be strictly positive, so "0" and "-5" are both
                                // reported with their current value. Non-numeric text throws from
                                // double.Parse.
                                if(double.Parse(item.ZHDJ)<=0)
                                {
                                    if (isValidate.ZB_ZGJ_IsVal6 == 1)
                                    {
                                        resultdo.FalseList.Add("<span class=\"b_f\">☆</span>材料设备暂估价编码[" + item.BianHao + "]报价必须大于“0”，当前报价为“"+item.ZHDJ+"”");
                                    }
                                    if (isValidate.ZB_ZGJ_IsVal6 == 2)
                                    {
                                        resultdo.Result = "未通过";
                                        resultdo.FalseList.Add("<span class=\"r_f\">★</span>材料设备暂估价编码[" + item.BianHao + "]报价必须大于“0”，当前报价为“" + item.ZHDJ + "”");
                                    }
                                }
                            }
                        }
                    }

                    #endregion

                    #region jgcs

                    // jgcsarr tracks client-supplied material codes already reported as
                    // duplicates. This section has no empty-code rule, so rule 1 here is the
                    // duplicate check.
                    List<string> jgcsarr = new List<string>();

                    for (int j = 0; j < gc.JGCLSBList.Count; j++)
                    {
                        JGCLSBDO item = gc.JGCLSBList[j];

                        // Same one-message-per-code duplicate search as the other material tables,
                        // skipping null or empty codes.
                        if (!string.IsNullOrEmpty(item.BianHao) && isValidate.ZB_JGCS_IsVal1 > 0)
                        {
                            bool flag = false;
                            for (int i = 0; i < jgcsarr.Count; i++)
                            {
                                if (item.BianHao == jgcsarr[i])
                                {
                                    flag = true;
                                    break;
                                }
                            }
                            if (flag == false)
                            {
                                for (int h = 0; h < gc.JGCLSBList.Count; h++)
                                {
                                    if (h != j && gc.JGCLSBList[h].BianHao == item.BianHao)
                                    {
                                        jgcsarr.Add(item.BianHao);
                                        if (isValidate.ZB_JGCS_IsVal1 == 1)
                                        {
                                            resultdo.FalseList.Add("<span class=\"b_f\">☆</span>甲供材料或设备清单编码[" + item.BianHao + "]重复");
                                        }
                                        if (isValidate.ZB_JGCS_IsVal1 == 2)
                                        {
                                            resultdo.Result = "未通过";
                                            resultdo.FalseList.Add("<span class=\"r_f\">★</span>甲供材料或设备清单编码[" + item.BianHao + "]重复");
                                        }
                                        break;
                                    }
                                }
                            }
                        }
                        // An empty name is reported, identified by the material code.
                        if (isValidate.ZB_JGCS_IsVal3 > 0)
                        {
                            if (item.TheName == "")
                            {
                                if (isValidate.ZB_JGCS_IsVal3 == 1)
                                {
                                    resultdo.FalseList.Add("<span class=\"b_f\">☆</span>甲供材料或设备清单编码[" + item.BianHao + "]名称为空");
                                }
                                if (isValidate.ZB_JGCS_IsVal3 == 2)
                                {
                                    resultdo.Result = "未通过";
                                    resultdo.FalseList.Add("<span class=\"r_f\">★</span>甲供材料或设备清单编码[" + item.BianHao + "]名称为空");
                                }
                            }
                        }
                        // An empty unit is reported, and otherwise the unit must appear in dwlist,
                        // ignoring case.
                        if (isValidate.ZB_JGCS_IsVal4 > 0)
                        {
                            if (item.DanWei == "")
                            {
                                if (isValidate.ZB_JGCS_IsVal4 == 1)
                                {
                                    resultdo.FalseList.Add("<span class=\"b_f\">☆</span>甲供材料或设备清单编码为[" + item.BianHao + "]的材料单位不能为空");
                                }
                                if (isValidate.ZB_JGCS_IsVal4 == 2)
                                {
                                    resultdo.Result = "未通过";
                                    resultdo.FalseList.Add("<span class=\"r_f\">★</span>甲供材料或设备清单编码为[" + item.BianHao + "]的材料单位不能为空");
                                }
                            }
                            else
                            {
                                bool flag = false;
                                for (int i = 0; i < dwlist.Count; i++)
                                {
                                    if (item.DanWei.ToLower() == dwlist[i].ToLower())
                                    {
                                        flag = true;
                                        break;
                                    }
                                }
                                if (!flag)
                                {
                                    if (isValidate.ZB_JGCS_IsVal4 == 1)
                                    {
                                        resultdo.FalseList.Add("<span class=\"b_f\">☆</span>甲供材料或设备清单编码为[" + item.BianHao + "]的材料单位不唯一");
                                    }
                                    if (isValidate.ZB_JGCS_IsVal4 == 2)
                                    {
                                        resultdo.Result = "未通过";
                                        resultdo.FalseList.Add("<span class=\"r_f\">★</span>甲供材料或设备清单编码为[" + item.BianHao + "]的材料单位不唯一");
                                    }
                                }
                            }
                        }
                        // A price is required. An empty one is reported, and a non-empty one must
                        // parse to a value greater than zero.
                        if (isValidate.ZB_JGCS_IsVal5 > 0)
                        {
                            if (item.ZHDJ == "")
                            {
                                if (isValidate.ZB_JGCS_IsVal5 == 1)
                                {
                                    resultdo.FalseList.Add("<span class=\"b_f\">☆</span>甲供材料或设备编号为[" + item.BianHao + "]的报价不能为空");
                                }
                                if (isValidate.ZB_JGCS_IsVal5 == 2)
                                {
                                    resultdo.Result = "未通过";
                                    resultdo.FalseList.Add("<span class=\"r_f\">★</span>甲供材料或设备编号为[" + item.BianHao + "]的报价不能为空");
                                }
                            }
                            else
                            {
                                // For example, "0" is reported as not greater than zero, and "3.5"
                                // passes.
                                if(double.Parse(item.ZHDJ)<=0)
                                {
                                    if (isValidate.ZB_JGCS_IsVal5 == 1)
                                    {
                                        resultdo.FalseList.Add("<span class=\"b_f\">☆</span>甲供材料或设备清单编码为[" + item.BianHao + "]的报价必须大于“0”，当前为“"+item.ZHDJ+"”");
                                    }
                                    if (isValidate.ZB_JGCS_IsVal5 == 2)
                                    {
                                        resultdo.Result = "未通过";
                                        resultdo.FalseList.Add("<span class=\"r_f\">★</span>甲供材料或设备清单编码为[" + item.BianHao + "]的报价必须大于“0”，当前为“" + item.ZHDJ + "”");
                                    }
                                }
                            }
                        }
                    }

                    #endregion

                    #region aq

                    // The project type picks which rate rule applies: 建筑 uses FL1, 安装 FL2, 市政 FL3,
                    // and 园林绿化 FL4. Any other type, or a switch of 0, skips the rate check
                    // entirely.
                    if (isValidate.ZB_AQWM_IsVal1 > 0 && gc.ZY == "建筑")
                    {
                        // The sum is rounded to two places before an exact comparison with the
                        // configured rate. The message shows the unrounded sum, so it can print
                        // more digits than the value actually compared.
                        if (Round(aqwmfl, 2) != isValidate.ZB_AQWM_FL1)
                        {
                            if (isValidate.ZB_AQWM_IsVal1 == 1)
                            {
                                resultdo.FalseList.Add("<span class=\"b_f\">☆</span>安全文明施工措施费费率应等于" + isValidate.ZB_AQWM_FL1.ToString() + "，不能为“" + aqwmfl.ToString() + "”");
                            }
                            if (isValidate.ZB_AQWM_IsVal1 == 2)
                            {
                                resultdo.Result = "未通过";
                                resultdo.FalseList.Add("<span class=\"r_f\">★</span>安全文明施工措施费费率应等于" + isValidate.ZB_AQWM_FL1.ToString() + "，不能为“" + aqwmfl.ToString() + "”");
                            }
                        }
                    }
                    // Same comparison for installation projects, against FL2.
                    if (isValidate.ZB_AQWM_IsVal2 > 0 && gc.ZY == "安装")
                    {
                        if (Round(aqwmfl, 2) != isValidate.ZB_AQWM_FL2)
                        {
                            if (isValidate.ZB_AQWM_IsVal2 == 1)
                            {
                                resultdo.FalseList.Add("<span class=\"b_f\">☆</span>安全文明施工措施费费率应等于" + isValidate.ZB_AQWM_FL2.ToString() + "，不能为“" + aqwmfl.ToString() + "”");
                            }
                            if (isValidate.ZB_AQWM_IsVal2 == 2)
                            {
                                resultdo.Result = "未通过";
                                resultdo.FalseList.Add("<span class=\"r_f\">★</span>安全文明施工措施费费率应等于" + isValidate.ZB_AQWM_FL2.ToString() + "，不能为“" + aqwmfl.ToString() + "”");
                            }
                        }
                    }
                    // Same comparison for municipal projects, against FL3.
                    if (isValidate.ZB_AQWM_IsVal3 > 0 && gc.ZY == "市政")
                    {
                        if (Round(aqwmfl, 2) != isValidate.ZB_AQWM_FL3)
                        {
                            if (isValidate.ZB_AQWM_IsVal3 == 1)
                            {
                                resultdo.FalseList.Add("<span class=\"b_f\">☆</span>安全文明施工措施费费率应等于" + isValidate.ZB_AQWM_FL3.ToString() + "，不能为“" + aqwmfl.ToString() + "”");
                            }
                            if (isValidate.ZB_AQWM_IsVal3 == 2)
                            {
                                resultdo.Result = "未通过";
                                resultdo.FalseList.Add("<span class=\"r_f\">★</span>安全文明施工措施费费率应等于" + isValidate.ZB_AQWM_FL3.ToString() + "，不能为“" + aqwmfl.ToString() + "”");
                            }
                        }
                    }
                    // Same comparison for landscaping projects, against FL4.
                    if (isValidate.ZB_AQWM_IsVal4 > 0 && gc.ZY == "园林绿化")
                    {
                        if (Round(aqwmfl, 2) != isValidate.ZB_AQWM_FL4)
                        {
                            if (isValidate.ZB_AQWM_IsVal4 == 1)
                            {
                                resultdo.FalseList.Add("<span class=\"b_f\">☆</span>安全文明施工措施费费率应等于" + isValidate.ZB_AQWM_FL4.ToString() + "，不能为“" + aqwmfl.ToString() + "”");
                            }
                            if (isValidate.ZB_AQWM_IsVal4 == 2)
                            {
                                resultdo.Result = "未通过";
                                resultdo.FalseList.Add("<span class=\"r_f\">★</span>安全文明施工措施费费率应等于" + isValidate.ZB_AQWM_FL4.ToString() + "，不能为“" + aqwmfl.ToString() + "”");
                            }
                        }
                    }

                    // The fee summary rows are matched by exact name. A list with several rows of
                    // the same name checks and reports each of them.
                    for (int j = 0; j < gc.GFSJList.Count; j++)
                    {
                        GFSJDO item = gc.GFSJList[j];
                        // The safety-fee row's calculation base must equal the configured base for
                        // the project's type. This uses the same per-type switch as the rate check
                        // above, so turning that rule off disables both checks.
                        if (item.TheName == "安全文明施工措施费")
                        {
                            if (gc.ZY == "建筑" && isValidate.ZB_AQWM_IsVal1 > 0)
                            {
                                // This is an exact string comparison, with no trimming and no case
                                // folding.
                                if (item.JC != isValidate.ZB_AQWM_JC1)
                                {
                                    if (isValidate.ZB_AQWM_IsVal1 == 1)
                                    {
                                        resultdo.FalseList.Add("<span class=\"b_f\">☆</span>安全文明施工措施费计算基础应等于" + isValidate.ZB_AQWM_JC1 + "，不能为“" + item.JC + "”");
                                    }
                                    if (isValidate.ZB_AQWM_IsVal1 == 2)
                                    {
                                        resultdo.Result = "未通过";
                                        resultdo.FalseList.Add("<span class=\"r_f\">★</span>安全文明施工措施费计算基础应等于" + isValidate.ZB_AQWM_JC1 + "，不能为“" + item.JC + "”");
                                    }
                                }
                            }
                            if (gc.ZY == "安装" && isValidate.ZB_AQWM_IsVal2 > 0)
                            {
                                if (item.JC != isValidate.ZB_AQWM_JC2)
                                {
                                    if (isValidate.ZB_AQWM_IsVal2 == 1)
                                    {
                                        resultdo.FalseList.Add("<span class=\"b_f\">☆</span>安全文明施工措施费计算基础应等于" + isValidate.ZB_AQWM_JC2 + "，不能为“" + item.JC + "”");
                                    }
                                    if (isValidate.ZB_AQWM_IsVal2 == 2)
                                    {
                                        resultdo.Result = "未通过";
                                        resultdo.FalseList.Add("<span class=\"r_f\">★</span>安全文明施工措施费计算基础应等于" + isValidate.ZB_AQWM_JC2 + "，不能为“" + item.JC + "”");
                                    }
                                }
                            }
                            if (gc.ZY == "市政" && isValidate.ZB_AQWM_IsVal3 > 0)
                            {
                                if (item.JC != isValidate.ZB_AQWM_JC3)
                                {
                                    if (isValidate.ZB_AQWM_IsVal3 == 1)
                                    {
                                        resultdo.FalseList.Add("<span class=\"b_f\">☆</span>安全文明施工措施费计算基础应等于" + isValidate.ZB_AQWM_JC3 + "，不能为“" + item.JC + "”");
                                    }
                                    if (isValidate.ZB_AQWM_IsVal3 == 2)
                                    {
                                        resultdo.Result = "未通过";
                                        resultdo.FalseList.Add("<span class=\"r_f\">★</span>安全文明施工措施费计算基础应等于" + isValidate.ZB_AQWM_JC3 + "，不能为“" + item.JC + "”");
                                    }
                                }
                            }
                            if (gc.ZY == "园林绿化" && isValidate.ZB_AQWM_IsVal4 > 0)
                            {
                                if (item.JC != isValidate.ZB_AQWM_JC4)
                                {
                                    if (isValidate.ZB_AQWM_IsVal4 == 1)
                                    {
                                        resultdo.FalseList.Add("<span class=\"b_f\">☆</span>安全文明施工措施费计算基础应等于" + isValidate.ZB_AQWM_JC4 + "，不能为“" + item.JC + "”");
                                    }
                                    if (isValidate.ZB_AQWM_IsVal4 == 2)
                                    {
                                        resultdo.Result = "未通过";
                                        resultdo.FalseList.Add("<span class=\"r_f\">★</span>安全文明施工措施费计算基础应等于" + isValidate.ZB_AQWM_JC4 + "，不能为“" + item.JC + "”");
                                    }
                                }
                            }
                        }
                        // The statutory-fee row triggers both a rate check and a base check, both
                        // under the single ZB_GF_IsVal switch.
                        if (item.TheName == "规费")
                        {
                            if (isValidate.ZB_GF_IsVal > 0)
                            {
                                // The rate is not taken from this row. It is the sum, through
                                // ParseRate, of every row in the list whose code is D1 to D8,
                                // including rows that come before or after this one.
                                double gge = 0;
                                for (int h = 0; h < gc.GFSJList.Count; h++)
                                {
                                    // Codes are matched exactly, so "d1" or "D9" are not summed.
                                    // If no rows match, the sum stays 0 and is compared as 0.
                                    if (gc.GFSJList[h].DaiHao == "D1" || gc.GFSJList[h].DaiHao == "D2" || gc.GFSJList[h].DaiHao == "D3" || gc.GFSJList[h].DaiHao == "D4" || gc.GFSJList[h].DaiHao == "D5" || gc.GFSJList[h].DaiHao == "D6" || gc.GFSJList[h].DaiHao == "D7" || gc.GFSJList[h].DaiHao == "D8")
                                    {
                                        gge += ParseRate(gc.GFSJList[h].FL);
                                    }
                                }
                                // The sum is rounded to two places and compared exactly with
                                // ZB_GF_FL. As in the safety-fee check, the message shows the
                                // unrounded sum.
                                if (Round(gge, 2) != isValidate.ZB_GF_FL)
                                {
                                    if (isValidate.ZB_GF_IsVal == 1)
                                    {
                                        resultdo.FalseList.Add("<span class=\"b_f\">☆</span>规费费率应等于" + isValidate.ZB_GF_FL.ToString() + "，不能为“" + gge.ToString() + "”");
                                    }
                                    if (isValidate.ZB_GF_IsVal == 2)
                                    {
                                        resultdo.Result = "未通过";
                                        resultdo.FalseList.Add("<span class=\"r_f\">★</span>规费费率应等于" + isValidate.ZB_GF_FL.ToString() + "，不能为“" + gge.ToString() + "”");
                                    }
                                }
                                // ZB_GF_JC is a comma-separated list of allowed bases, and the
                                // row's base must equal one piece exactly. For example, "X,Y"
                                // accepts "Y", but "X, Y" would only accept " Y" with its leading
                                // space, because Split does not trim.
                                if (!isValidate.ZB_GF_JC.Split(',').Contains(item.JC))
                                {
                                    if (isValidate.ZB_GF_IsVal == 1)
                                    {
                                        resultdo.FalseList.Add("<span class=\"b_f\">☆</span>规费计算基础应等于" + isValidate.ZB_GF_JC.ToString() + "，不能为“" + item.JC + "”");
                                    }
                                    if (isValidate.ZB_GF_IsVal == 2)
                                    {
                                        resultdo.Result = "未通过";
                                        resultdo.FalseList.Add("<span class=\"r_f\">★</span>规费计算基础应等于" + isValidate.ZB_GF_JC.ToString() + "，不能为“" + item.JC + "”");
                                    }
                                }
                            }
                        }
                        // The tax row is handled differently from the other rules. Its three
                        // switches are pooled, and its rate and base are checked against three
                        // configured alternatives.
                        if (item.TheName == "税金")
                        {
                            // If any of the three switches is 2, both failures are errors. Only
                            // when none is 2 but at least one is 1 are they warnings. All three at
                            // 0 skips the tax checks.
                            if (isValidate.ZB_SJ_IsVal1 == 2 || isValidate.ZB_SJ_IsVal2 == 2 || isValidate.ZB_SJ_IsVal3 == 2)
                            {
                                // The rate is parsed with double.Parse directly, not through
                                // ParseRate, and is compared unrounded. It passes if it equals any
                                // one of the three configured rates.
                                if (double.Parse(item.FL) != isValidate.ZB_SJ_FL1 && double.Parse(item.FL) != isValidate.ZB_SJ_FL2 && double.Parse(item.FL) != isValidate.ZB_SJ_FL3)
                                {
                                    resultdo.Result = "未通过";
                                    resultdo.FalseList.Add("<span class=\"r_f\">★</span>税金费率不正确");
                                }
                                // The base passes if it exactly equals any one of the three
                                // configured bases. Unlike the other messages, these do not show
                                // the offending value.
                                if (item.JC != isValidate.ZB_SJ_JC1 && item.JC != isValidate.ZB_SJ_JC2 && item.JC != isValidate.ZB_SJ_JC3)
                                {
                                    resultdo.Result = "未通过";
                                    resultdo.FalseList.Add("<span class=\"r_f\">★</span>税金计算基础不正确");
                                }
                            }
                            else if (isValidate.ZB_SJ_IsVal1 == 1 || isValidate.ZB_SJ_IsVal2 == 1 || isValidate.ZB_SJ_IsVal3 == 1)
                            {
                                // Same rate and base tests as above, reported as warnings, so
                                // Result stays unchanged.
                                if (double.Parse(item.FL) != isValidate.ZB_SJ_FL1 && double.Parse(item.FL) != isValidate.ZB_SJ_FL2 && double.Parse(item.FL) != isValidate.ZB_SJ_FL3)
                                {
                                    resultdo.FalseList.Add("<span class=\"b_f\">☆</span>税金费率不正确");
                                }
                                if (item.JC != isValidate.ZB_SJ_JC1 && item.JC != isValidate.ZB_SJ_JC2 && item.JC != isValidate.ZB_SJ_JC3)
                                {
                                    resultdo.FalseList.Add("<span class=\"b_f\">☆</span>税金计算基础不正确");
                                }
                            }
                        }
                    }

                    #endregion

                    // The result is added only after every section has run, so skipped projects
                    // and exceptions thrown part-way leave no partial entry in the list.
                    resultList.Add(resultdo);

                }
            }

            // The list has one entry per checked project, in ZBFile order. An empty list means
            // there was nothing to check, not that every check passed.
            return resultList;
        }
    }
}
