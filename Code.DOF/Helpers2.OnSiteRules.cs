/*
 * Checks each project of a training-exercise submission against the configured pricing rules and
 * collects the findings for each project as HTML-marked messages. ValidateSXJFile walks the
 * projects in TBFile and reuses or creates one ResultDO per project number. It then runs four
 * passes in order: sub-items grouped by project discipline, non-general measure items, general
 * measure items (通用项目), and finally the project's resource price list. The helpers CheckDezmRcjHL,
 * CheckFbfxGlflr, CheckCsxmGlflr and AddFbfxZylbEmpty all write into that same ResultDO.
 * AddValidateResult turns a rule level into a reminder (level 1, hollow star) or a failure (level
 * 2, solid star, and Result set to 未通过). Nothing in these checks sets Result back to 通过, so a
 * failure from any pass, or from an earlier call whose list is passed back in, stays in place.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;

namespace Code.DOF
{
    public partial class Helpers2
    {
        /// <summary>
        /// Validates every project of danxiang and returns the list of per-project results. When rl
        /// is supplied it becomes the result list itself, so the caller's list is extended in place
        /// and the same instance is returned; when rl is null a new empty list is started. Rule
        /// levels in isValidate act as 0 for off, 1 for reminder and 2 for failure, and every check
        /// is gated on a level above 0.
        /// </summary>
        public static List<ResultDO> ValidateSXJFile(DanXiang danxiang, IsValidateDO isValidate, List<ResultDO> rl)
        {
            List<ResultDO> resultlist = new List<ResultDO>();
            // Assigning rl keeps the caller's list instance, so a project already present from an
            // earlier call is found by the number search below and appended to rather than listed
            // twice.
            if (rl != null)
            {
                resultlist = rl;
            }

            // A null TBFile skips all work and returns the incoming list unchanged, or an empty
            // new list when rl was null.
            List<GCDO> tbfilelist = danxiang.TBFile;
            if (tbfilelist != null) {
                int tbfilecount = tbfilelist.Count;
                for (int i = 0; i < tbfilecount; i++)
                {
                    // Set when this project's number already has a result in the list; that
                    // existing object then collects the findings and is not added a second time at
                    // the end of the loop.
                    bool isxiangtong = false;
                    GCDO gcdo = tbfilelist[i];
                    // === 实训教学，单个工程。项目判断，计算规则等 ========

                    ResultDO docgcb_ResultDO = new ResultDO();
                    // A fresh result starts as passed (通过). If the list already holds one with the
                    // same number, this object is discarded and the existing Result, pass or fail,
                    // is kept as it was.
                    docgcb_ResultDO.GCName = tbfilelist[i].GCName;
                    docgcb_ResultDO.GCNUM = tbfilelist[i].GCNUM;
                    docgcb_ResultDO.Result = "通过";

                    // A project numbered '-' is skipped entirely: no checks run and nothing is
                    // added to the list for it, although a result object was already built above.
                    if (gcdo.GCNUM == "-")
                    {
                        continue;
                    }

                    // Linear search by GCNUM where the first match wins, so with duplicate numbers
                    // in the list only the earliest entry receives findings. Two projects in
                    // TBFile with the same number also share one result, because the first one is
                    // appended at the end of its iteration and is then found here for the second.
                    for (int resulti = 0; resulti < resultlist.Count; resulti++)
                    {
                        if (tbfilelist[i].GCNUM == resultlist[resulti].GCNUM)
                        {
                            docgcb_ResultDO = resultlist[resulti];
                            isxiangtong = true;
                            break;
                        }
                    }

                    // 分部分项判断
                    List<FBFXDO> FbfxList = tbfilelist[i].FbfxList;

                    // The sub-item pass picks rule sets by the project's ZY/DEZY pair. The
                    // numbered settings map as 1 一般土建, 2 装饰装修, 3 人工土石方, 4 机械土石方, 5 桩基工程, 6 安装工程, 7
                    // 园林绿化, 8 市政土建, 9 市政安装. This combined building-decoration branch accepts all
                    // five building categories, each sub-item being checked against the set of its
                    // own ZYLB. A project whose pair matches none of the branches gets no sub-item
                    // checks at all, not even the content check.
                    if (gcdo.ZY == "建筑" && gcdo.DEZY == "建筑装饰")
                    {
                        // The nested loops visit every sub-item (DEZMDO) of every sub-item entry;
                        // a null FbfxList or DEZMList would stop the call with an exception.
                        for (int FbfxListi = 0; FbfxListi < FbfxList.Count; FbfxListi++)
                        {
                            FBFXDO fbfxdo = FbfxList[FbfxListi];
                            for (int DEZMi = 0; DEZMi < fbfxdo.DEZMList.Count; DEZMi++)
                            {
                                DEZMDO dezmdo = fbfxdo.DEZMList[DEZMi];
                                // The content check runs for every sub-item whatever its category.
                                // The label is left with an open '[' and the helper closes it
                                // after the entry code.
                                CheckDezmRcjHL(docgcb_ResultDO, isValidate, "分部分项清单编码[" + fbfxdo.BianMa, dezmdo);

                                // 管理费和利润为空判断
                                if (isValidate.SXJ_GLFLR_IsVal1 > 0 || isValidate.SXJ_GLFLR_IsVal2 > 0 || isValidate.SXJ_GLFLR_IsVal3 > 0 || isValidate.SXJ_GLFLR_IsVal4 > 0 || isValidate.SXJ_GLFLR_IsVal5 > 0)
                                {
                                    // An empty category is reported when any of the five building
                                    // rule sets is enabled, and it counts as a failure when any of
                                    // them is at level 2; levels 1,0,2,0,0 therefore produce a
                                    // failing entry even though set 1 is only a reminder.
                                    if (string.IsNullOrEmpty(dezmdo.ZYLB))
                                    {
                                        AddFbfxZylbEmpty(docgcb_ResultDO, fbfxdo, dezmdo, isValidate.SXJ_GLFLR_IsVal1 == 2 || isValidate.SXJ_GLFLR_IsVal2 == 2 || isValidate.SXJ_GLFLR_IsVal3 == 2 || isValidate.SXJ_GLFLR_IsVal4 == 2 || isValidate.SXJ_GLFLR_IsVal5 == 2);
                                    }
                                }

                                // These are separate ifs rather than else-if, but a sub-item has a
                                // single ZYLB, so at most one rule set applies. A category outside
                                // the five, for example 安装工程, gets no fee check in this branch.
                                if (dezmdo.ZYLB == "一般土建")
                                {
                                    CheckFbfxGlflr(docgcb_ResultDO, fbfxdo.BianMa, dezmdo, isValidate.SXJ_GLFLR_IsVal1, isValidate.SXJ_GLFLR_GLFJC1, isValidate.SXJ_GLFLR_LRJC1, isValidate.SXJ_GLFLR_GLFL1, isValidate.SXJ_GLFLR_LRFL1);
                                }
                                if (dezmdo.ZYLB == "装饰装修")
                                {
                                    CheckFbfxGlflr(docgcb_ResultDO, fbfxdo.BianMa, dezmdo, isValidate.SXJ_GLFLR_IsVal2, isValidate.SXJ_GLFLR_GLFJC2, isValidate.SXJ_GLFLR_LRJC2, isValidate.SXJ_GLFLR_GLFL2, isValidate.SXJ_GLFLR_LRFL2);
                                }
                                if (dezmdo.ZYLB == "人工土石方")
                                {
                                    CheckFbfxGlflr(docgcb_ResultDO, fbfxdo.BianMa, dezmdo, isValidate.SXJ_GLFLR_IsVal3, isValidate.SXJ_GLFLR_GLFJC3, isValidate.SXJ_GLFLR_LRJC3, isValidate.SXJ_GLFLR_GLFL3, isValidate.SXJ_GLFLR_LRFL3);
                                }
                                if (dezmdo.ZYLB == "机械土石方")
                                {
                                    CheckFbfxGlflr(docgcb_ResultDO, fbfxdo.BianMa, dezmdo, isValidate.SXJ_GLFLR_IsVal4, isValidate.SXJ_GLFLR_GLFJC4, isValidate.SXJ_GLFLR_LRJC4, isValidate.SXJ_GLFLR_GLFL4, isValidate.SXJ_GLFLR_LRFL4);
                                }
                                if (dezmdo.ZYLB == "桩基工程")
                                {
                                    CheckFbfxGlflr(docgcb_ResultDO, fbfxdo.BianMa, dezmdo, isValidate.SXJ_GLFLR_IsVal5, isValidate.SXJ_GLFLR_GLFJC5, isValidate.SXJ_GLFLR_LRJC5, isValidate.SXJ_GLFLR_GLFL5, isValidate.SXJ_GLFLR_LRFL5);
                                }
                            }
                        }
                    }

                    // Single-discipline branches enable only their own rule set. Sub-items of
                    // another category still get the content check but no fee check, and the
                    // empty-category check uses just this set's level.
                    if (gcdo.ZY == "建筑" && gcdo.DEZY == "一般土建")
                    {
                        for (int FbfxListi = 0; FbfxListi < FbfxList.Count; FbfxListi++)
                        {
                            FBFXDO fbfxdo = FbfxList[FbfxListi];
                            for (int DEZMi = 0; DEZMi < fbfxdo.DEZMList.Count; DEZMi++)
                            {
                                DEZMDO dezmdo = fbfxdo.DEZMList[DEZMi];
                                CheckDezmRcjHL(docgcb_ResultDO, isValidate, "分部分项清单编码[" + fbfxdo.BianMa, dezmdo);

                                if (isValidate.SXJ_GLFLR_IsVal1 > 0 && string.IsNullOrEmpty(dezmdo.ZYLB))
                                {
                                    AddFbfxZylbEmpty(docgcb_ResultDO, fbfxdo, dezmdo, isValidate.SXJ_GLFLR_IsVal1 == 2);
                                }

                                if (dezmdo.ZYLB == "一般土建")
                                {
                                    CheckFbfxGlflr(docgcb_ResultDO, fbfxdo.BianMa, dezmdo, isValidate.SXJ_GLFLR_IsVal1, isValidate.SXJ_GLFLR_GLFJC1, isValidate.SXJ_GLFLR_LRJC1, isValidate.SXJ_GLFLR_GLFL1, isValidate.SXJ_GLFLR_LRFL1);
                                }
                            }
                        }
                    }

                    // Manual earthwork projects use rule set 3 for both the empty-category level
                    // and the fee check.
                    if (gcdo.ZY == "建筑" && gcdo.DEZY == "人工土石方")
                    {
                        for (int FbfxListi = 0; FbfxListi < FbfxList.Count; FbfxListi++)
                        {
                            FBFXDO fbfxdo = FbfxList[FbfxListi];
                            for (int DEZMi = 0; DEZMi < fbfxdo.DEZMList.Count; DEZMi++)
                            {
                                DEZMDO dezmdo = fbfxdo.DEZMList[DEZMi];
                                CheckDezmRcjHL(docgcb_ResultDO, isValidate, "分部分项清单编码[" + fbfxdo.BianMa, dezmdo);

                                if (isValidate.SXJ_GLFLR_IsVal3 > 0 && string.IsNullOrEmpty(dezmdo.ZYLB))
                                {
                                    AddFbfxZylbEmpty(docgcb_ResultDO, fbfxdo, dezmdo, isValidate.SXJ_GLFLR_IsVal3 == 2);
                                }

                                if (dezmdo.ZYLB == "人工土石方")
                                {
                                    CheckFbfxGlflr(docgcb_ResultDO, fbfxdo.BianMa, dezmdo, isValidate.SXJ_GLFLR_IsVal3, isValidate.SXJ_GLFLR_GLFJC3, isValidate.SXJ_GLFLR_LRJC3, isValidate.SXJ_GLFLR_GLFL3, isValidate.SXJ_GLFLR_LRFL3);
                                }
                            }
                        }
                    }

                    // Mechanical earthwork projects use rule set 4 in the same way.
                    if (gcdo.ZY == "建筑" && gcdo.DEZY == "机械土石方")
                    {
                        for (int FbfxListi = 0; FbfxListi < FbfxList.Count; FbfxListi++)
                        {
                            FBFXDO fbfxdo = FbfxList[FbfxListi];
                            for (int DEZMi = 0; DEZMi < fbfxdo.DEZMList.Count; DEZMi++)
                            {
                                DEZMDO dezmdo = fbfxdo.DEZMList[DEZMi];
                                CheckDezmRcjHL(docgcb_ResultDO, isValidate, "分部分项清单编码[" + fbfxdo.BianMa, dezmdo);

                                if (isValidate.SXJ_GLFLR_IsVal4 > 0 && string.IsNullOrEmpty(dezmdo.ZYLB))
                                {
                                    AddFbfxZylbEmpty(docgcb_ResultDO, fbfxdo, dezmdo, isValidate.SXJ_GLFLR_IsVal4 == 2);
                                }

                                if (dezmdo.ZYLB == "机械土石方")
                                {
                                    CheckFbfxGlflr(docgcb_ResultDO, fbfxdo.BianMa, dezmdo, isValidate.SXJ_GLFLR_IsVal4, isValidate.SXJ_GLFLR_GLFJC4, isValidate.SXJ_GLFLR_LRJC4, isValidate.SXJ_GLFLR_GLFL4, isValidate.SXJ_GLFLR_LRFL4);
                                }
                            }
                        }
                    }

                    // The project's DEZY here is 桩基 while the accepted sub-item category is 桩基工程;
                    // both strings must match exactly for rule set 5 to apply.
                    if (gcdo.ZY == "建筑" && gcdo.DEZY == "桩基")
                    {
                        for (int FbfxListi = 0; FbfxListi < FbfxList.Count; FbfxListi++)
                        {
                            FBFXDO fbfxdo = FbfxList[FbfxListi];
                            for (int DEZMi = 0; DEZMi < fbfxdo.DEZMList.Count; DEZMi++)
                            {
                                DEZMDO dezmdo = fbfxdo.DEZMList[DEZMi];
                                CheckDezmRcjHL(docgcb_ResultDO, isValidate, "分部分项清单编码[" + fbfxdo.BianMa, dezmdo);

                                if (isValidate.SXJ_GLFLR_IsVal5 > 0 && string.IsNullOrEmpty(dezmdo.ZYLB))
                                {
                                    AddFbfxZylbEmpty(docgcb_ResultDO, fbfxdo, dezmdo, isValidate.SXJ_GLFLR_IsVal5 == 2);
                                }

                                if (dezmdo.ZYLB == "桩基工程")
                                {
                                    CheckFbfxGlflr(docgcb_ResultDO, fbfxdo.BianMa, dezmdo, isValidate.SXJ_GLFLR_IsVal5, isValidate.SXJ_GLFLR_GLFJC5, isValidate.SXJ_GLFLR_LRJC5, isValidate.SXJ_GLFLR_GLFL5, isValidate.SXJ_GLFLR_LRFL5);
                                }
                            }
                        }
                    }

                    // Decoration projects use rule set 2 for sub-items of category 装饰装修.
                    if (gcdo.ZY == "建筑" && gcdo.DEZY == "装饰装修")
                    {
                        for (int FbfxListi = 0; FbfxListi < FbfxList.Count; FbfxListi++)
                        {
                            FBFXDO fbfxdo = FbfxList[FbfxListi];
                            for (int DEZMi = 0; DEZMi < fbfxdo.DEZMList.Count; DEZMi++)
                            {
                                DEZMDO dezmdo = fbfxdo.DEZMList[DEZMi];
                                CheckDezmRcjHL(docgcb_ResultDO, isValidate, "分部分项清单编码[" + fbfxdo.BianMa, dezmdo);

                                if (isValidate.SXJ_GLFLR_IsVal2 > 0 && string.IsNullOrEmpty(dezmdo.ZYLB))
                                {
                                    AddFbfxZylbEmpty(docgcb_ResultDO, fbfxdo, dezmdo, isValidate.SXJ_GLFLR_IsVal2 == 2);
                                }

                                if (dezmdo.ZYLB == "装饰装修")
                                {
                                    CheckFbfxGlflr(docgcb_ResultDO, fbfxdo.BianMa, dezmdo, isValidate.SXJ_GLFLR_IsVal2, isValidate.SXJ_GLFLR_GLFJC2, isValidate.SXJ_GLFLR_LRJC2, isValidate.SXJ_GLFLR_GLFL2, isValidate.SXJ_GLFLR_LRFL2);
                                }
                            }
                        }
                    }

                    // Installation projects are selected by ZY alone, whatever their DEZY, and use
                    // rule set 6.
                    if (gcdo.ZY == "安装")
                    {
                        for (int FbfxListi = 0; FbfxListi < FbfxList.Count; FbfxListi++)
                        {
                            FBFXDO fbfxdo = FbfxList[FbfxListi];
                            for (int DEZMi = 0; DEZMi < fbfxdo.DEZMList.Count; DEZMi++)
                            {
                                DEZMDO dezmdo = fbfxdo.DEZMList[DEZMi];
                                CheckDezmRcjHL(docgcb_ResultDO, isValidate, "分部分项清单编码[" + fbfxdo.BianMa, dezmdo);

                                if (isValidate.SXJ_GLFLR_IsVal6 > 0 && string.IsNullOrEmpty(dezmdo.ZYLB))
                                {
                                    AddFbfxZylbEmpty(docgcb_ResultDO, fbfxdo, dezmdo, isValidate.SXJ_GLFLR_IsVal6 == 2);
                                }

                                if (dezmdo.ZYLB == "安装工程")
                                {
                                    CheckFbfxGlflr(docgcb_ResultDO, fbfxdo.BianMa, dezmdo, isValidate.SXJ_GLFLR_IsVal6, isValidate.SXJ_GLFLR_GLFJC6, isValidate.SXJ_GLFLR_LRJC6, isValidate.SXJ_GLFLR_GLFL6, isValidate.SXJ_GLFLR_LRFL6);
                                }
                            }
                        }
                    }

                    // Landscaping projects are also selected by ZY alone and use rule set 7.
                    if (gcdo.ZY == "园林绿化")
                    {
                        for (int FbfxListi = 0; FbfxListi < FbfxList.Count; FbfxListi++)
                        {
                            FBFXDO fbfxdo = FbfxList[FbfxListi];
                            for (int DEZMi = 0; DEZMi < fbfxdo.DEZMList.Count; DEZMi++)
                            {
                                DEZMDO dezmdo = fbfxdo.DEZMList[DEZMi];
                                CheckDezmRcjHL(docgcb_ResultDO, isValidate, "分部分项清单编码[" + fbfxdo.BianMa, dezmdo);

                                if (isValidate.SXJ_GLFLR_IsVal7 > 0 && string.IsNullOrEmpty(dezmdo.ZYLB))
                                {
                                    AddFbfxZylbEmpty(docgcb_ResultDO, fbfxdo, dezmdo, isValidate.SXJ_GLFLR_IsVal7 == 2);
                                }

                                if (dezmdo.ZYLB == "园林绿化")
                                {
                                    CheckFbfxGlflr(docgcb_ResultDO, fbfxdo.BianMa, dezmdo, isValidate.SXJ_GLFLR_IsVal7, isValidate.SXJ_GLFLR_GLFJC7, isValidate.SXJ_GLFLR_LRJC7, isValidate.SXJ_GLFLR_GLFL7, isValidate.SXJ_GLFLR_LRFL7);
                                }
                            }
                        }
                    }

                    // Municipal building-installation projects accept both municipal categories.
                    // An empty category is flagged when set 8 or set 9 is on, and it fails if
                    // either is at level 2.
                    if (gcdo.ZY == "市政" && gcdo.DEZY == "市政建筑安装")
                    {
                        for (int FbfxListi = 0; FbfxListi < FbfxList.Count; FbfxListi++)
                        {
                            FBFXDO fbfxdo = FbfxList[FbfxListi];
                            for (int DEZMi = 0; DEZMi < fbfxdo.DEZMList.Count; DEZMi++)
                            {
                                DEZMDO dezmdo = fbfxdo.DEZMList[DEZMi];
                                CheckDezmRcjHL(docgcb_ResultDO, isValidate, "分部分项清单编码[" + fbfxdo.BianMa, dezmdo);

                                if ((isValidate.SXJ_GLFLR_IsVal8 > 0 || isValidate.SXJ_GLFLR_IsVal9 > 0) && string.IsNullOrEmpty(dezmdo.ZYLB))
                                {
                                    AddFbfxZylbEmpty(docgcb_ResultDO, fbfxdo, dezmdo, isValidate.SXJ_GLFLR_IsVal8 == 2 || isValidate.SXJ_GLFLR_IsVal9 == 2);
                                }

                                if (dezmdo.ZYLB == "市政土建")
                                {
                                    CheckFbfxGlflr(docgcb_ResultDO, fbfxdo.BianMa, dezmdo, isValidate.SXJ_GLFLR_IsVal8, isValidate.SXJ_GLFLR_GLFJC8, isValidate.SXJ_GLFLR_LRJC8, isValidate.SXJ_GLFLR_GLFL8, isValidate.SXJ_GLFLR_LRFL8);
                                }
                                if (dezmdo.ZYLB == "市政安装")
                                {
                                    CheckFbfxGlflr(docgcb_ResultDO, fbfxdo.BianMa, dezmdo, isValidate.SXJ_GLFLR_IsVal9, isValidate.SXJ_GLFLR_GLFJC9, isValidate.SXJ_GLFLR_LRJC9, isValidate.SXJ_GLFLR_GLFL9, isValidate.SXJ_GLFLR_LRFL9);
                                }
                            }
                        }
                    }

                    // Municipal building projects accept only 市政土建 sub-items, with rule set 8.
                    if (gcdo.ZY == "市政" && gcdo.DEZY == "市政建筑")
                    {
                        for (int FbfxListi = 0; FbfxListi < FbfxList.Count; FbfxListi++)
                        {
                            FBFXDO fbfxdo = FbfxList[FbfxListi];
                            for (int DEZMi = 0; DEZMi < fbfxdo.DEZMList.Count; DEZMi++)
                            {
                                DEZMDO dezmdo = fbfxdo.DEZMList[DEZMi];
                                CheckDezmRcjHL(docgcb_ResultDO, isValidate, "分部分项清单编码[" + fbfxdo.BianMa, dezmdo);

                                // Here only levels 1 and 2 of set 8 trigger the empty-category
                                // message, rather than any level above 0.
                                if (string.IsNullOrEmpty(dezmdo.ZYLB) && (isValidate.SXJ_GLFLR_IsVal8 == 1 || isValidate.SXJ_GLFLR_IsVal8 == 2))
                                {
                                    AddFbfxZylbEmpty(docgcb_ResultDO, fbfxdo, dezmdo, isValidate.SXJ_GLFLR_IsVal8 == 2);
                                }

                                if (dezmdo.ZYLB == "市政土建")
                                {
                                    CheckFbfxGlflr(docgcb_ResultDO, fbfxdo.BianMa, dezmdo, isValidate.SXJ_GLFLR_IsVal8, isValidate.SXJ_GLFLR_GLFJC8, isValidate.SXJ_GLFLR_LRJC8, isValidate.SXJ_GLFLR_GLFL8, isValidate.SXJ_GLFLR_LRFL8);
                                }
                            }
                        }
                    }

                    // Municipal installation projects accept only 市政安装 sub-items, with rule set 9,
                    // gated on levels 1 and 2 like the branch above.
                    if (gcdo.ZY == "市政" && gcdo.DEZY == "市政安装")
                    {
                        for (int FbfxListi = 0; FbfxListi < FbfxList.Count; FbfxListi++)
                        {
                            FBFXDO fbfxdo = FbfxList[FbfxListi];
                            for (int DEZMi = 0; DEZMi < fbfxdo.DEZMList.Count; DEZMi++)
                            {
                                DEZMDO dezmdo = fbfxdo.DEZMList[DEZMi];
                                CheckDezmRcjHL(docgcb_ResultDO, isValidate, "分部分项清单编码[" + fbfxdo.BianMa, dezmdo);

                                if (string.IsNullOrEmpty(dezmdo.ZYLB) && (isValidate.SXJ_GLFLR_IsVal9 == 1 || isValidate.SXJ_GLFLR_IsVal9 == 2))
                                {
                                    AddFbfxZylbEmpty(docgcb_ResultDO, fbfxdo, dezmdo, isValidate.SXJ_GLFLR_IsVal9 == 2);
                                }

                                if (dezmdo.ZYLB == "市政安装")
                                {
                                    CheckFbfxGlflr(docgcb_ResultDO, fbfxdo.BianMa, dezmdo, isValidate.SXJ_GLFLR_IsVal9, isValidate.SXJ_GLFLR_GLFJC9, isValidate.SXJ_GLFLR_LRJC9, isValidate.SXJ_GLFLR_GLFL9, isValidate.SXJ_GLFLR_LRFL9);
                                }
                            }
                        }
                    }

                    // 措施项目判断
                    List<CSXMDO> CsxmList = tbfilelist[i].CsxmList;
                    {
                        // The first measure pass skips 通用项目 entries and checks the sub-items of
                        // every other entry. The surrounding braces only scope the block.
                        for (int CsxmListi = 0; CsxmListi < CsxmList.Count; CsxmListi++)
                        {
                            if (CsxmList[CsxmListi].TheType != "通用项目")
                            {
                                for (int DEZMi = 0; DEZMi < CsxmList[CsxmListi].DEZMList.Count; DEZMi++)
                                {
                                    DEZMDO dezmdo = CsxmList[CsxmListi].DEZMList[DEZMi];

                                    // ① 子目-人材机含量调整判断
                                    CheckDezmRcjHL(docgcb_ResultDO, isValidate, "措施项目清单序号[" + CsxmList[CsxmListi].XuHao, dezmdo);

                                    // ② 子目-费率标准判断
                                    if (CsxmList[CsxmListi].XuHao == "2.1")
                                    {
                                        // Fee bases and rates are checked only for sub-items under
                                        // measure item 2.1. Unlike the sub-item pass, the rule set
                                        // is chosen from the sub-item's own ZYLB alone, so any of
                                        // the nine categories can apply whatever the project
                                        // discipline. An empty or unlisted category gets no fee
                                        // check, and no empty-category message is raised for
                                        // measure items.
                                        string xuHao = CsxmList[CsxmListi].XuHao;

                                        // 一般土建
                                        if (dezmdo.ZYLB == "一般土建")
                                        {
                                            CheckCsxmGlflr(docgcb_ResultDO, xuHao, dezmdo, isValidate.SXJ_GLFLR_IsVal1, isValidate.SXJ_GLFLR_GLFJC1, isValidate.SXJ_GLFLR_LRJC1, isValidate.SXJ_GLFLR_GLFL1, isValidate.SXJ_GLFLR_LRFL1);
                                        }
                                        // 装饰装修
                                        else if (dezmdo.ZYLB == "装饰装修")
                                        {
                                            CheckCsxmGlflr(docgcb_ResultDO, xuHao, dezmdo, isValidate.SXJ_GLFLR_IsVal2, isValidate.SXJ_GLFLR_GLFJC2, isValidate.SXJ_GLFLR_LRJC2, isValidate.SXJ_GLFLR_GLFL2, isValidate.SXJ_GLFLR_LRFL2);
                                        }
                                        // 人工土石方
                                        else if (dezmdo.ZYLB == "人工土石方")
                                        {
                                            CheckCsxmGlflr(docgcb_ResultDO, xuHao, dezmdo, isValidate.SXJ_GLFLR_IsVal3, isValidate.SXJ_GLFLR_GLFJC3, isValidate.SXJ_GLFLR_LRJC3, isValidate.SXJ_GLFLR_GLFL3, isValidate.SXJ_GLFLR_LRFL3);
                                        }
                                        // 机械土石方
                                        else if (dezmdo.ZYLB == "机械土石方")
                                        {
                                            CheckCsxmGlflr(docgcb_ResultDO, xuHao, dezmdo, isValidate.SXJ_GLFLR_IsVal4, isValidate.SXJ_GLFLR_GLFJC4, isValidate.SXJ_GLFLR_LRJC4, isValidate.SXJ_GLFLR_GLFL4, isValidate.SXJ_GLFLR_LRFL4);
                                        }
                                        // 桩基
                                        else if (dezmdo.ZYLB == "桩基工程")
                                        {
                                            CheckCsxmGlflr(docgcb_ResultDO, xuHao, dezmdo, isValidate.SXJ_GLFLR_IsVal5, isValidate.SXJ_GLFLR_GLFJC5, isValidate.SXJ_GLFLR_LRJC5, isValidate.SXJ_GLFLR_GLFL5, isValidate.SXJ_GLFLR_LRFL5);
                                        }
                                        // 安装工程
                                        else if (dezmdo.ZYLB == "安装工程")
                                        {
                                            CheckCsxmGlflr(docgcb_ResultDO, xuHao, dezmdo, isValidate.SXJ_GLFLR_IsVal6, isValidate.SXJ_GLFLR_GLFJC6, isValidate.SXJ_GLFLR_LRJC6, isValidate.SXJ_GLFLR_GLFL6, isValidate.SXJ_GLFLR_LRFL6);
                                        }
                                        // 园林绿化工程
                                        else if (dezmdo.ZYLB == "园林绿化")
                                        {
                                            CheckCsxmGlflr(docgcb_ResultDO, xuHao, dezmdo, isValidate.SXJ_GLFLR_IsVal7, isValidate.SXJ_GLFLR_GLFJC7, isValidate.SXJ_GLFLR_LRJC7, isValidate.SXJ_GLFLR_GLFL7, isValidate.SXJ_GLFLR_LRFL7);
                                        }
                                        // 市政土建
                                        else if (dezmdo.ZYLB == "市政土建")
                                        {
                                            CheckCsxmGlflr(docgcb_ResultDO, xuHao, dezmdo, isValidate.SXJ_GLFLR_IsVal8, isValidate.SXJ_GLFLR_GLFJC8, isValidate.SXJ_GLFLR_LRJC8, isValidate.SXJ_GLFLR_GLFL8, isValidate.SXJ_GLFLR_LRFL8);
                                        }
                                        // 市政安装
                                        else if (dezmdo.ZYLB == "市政安装")
                                        {
                                            CheckCsxmGlflr(docgcb_ResultDO, xuHao, dezmdo, isValidate.SXJ_GLFLR_IsVal9, isValidate.SXJ_GLFLR_GLFJC9, isValidate.SXJ_GLFLR_LRJC9, isValidate.SXJ_GLFLR_GLFL9, isValidate.SXJ_GLFLR_LRFL9);
                                        }
                                    }
                                }
                            }
                        }
                    }

                    // ***********通用项目***********
                    List<CSXMDO> csxmList = tbfilelist[i].CsxmList;
                    {
                        // The second measure pass takes only 通用项目 entries and compares each one
                        // with every enabled rule in IsValidate_SXJ_CSXMList. A rule whose XH
                        // matches several items therefore checks all of them, and an item can
                        // collect messages from several rules.
                        for (int CsxmListi = 0; CsxmListi < csxmList.Count; CsxmListi++)
                        {
                            CSXMDO csxmdo = csxmList[CsxmListi];
                            if (csxmdo.TheType == "通用项目")
                            {
                                for (int xmi = 0; xmi < isValidate.IsValidate_SXJ_CSXMList.Count; xmi++)
                                {
                                    IsValidate_SXJ_CSXMDO iscSXJ_CSXM = isValidate.IsValidate_SXJ_CSXMList[xmi];
                                    // Rules at level 0 are skipped before their JC is split, so a
                                    // disabled rule never touches the item's values.
                                    if (iscSXJ_CSXM.IsVal > 0)
                                    {
                                        // JC lists the accepted calculation bases separated by
                                        // commas, and the item's base passes if it equals one
                                        // entry exactly. With JC 'A,B' an item base 'B' passes,
                                        // but writing 'A, B' would make the listed value ' B' with
                                        // a leading space.
                                        string[] isJC = iscSXJ_CSXM.JC.Split(',');

                                        // 安装
                                        if (iscSXJ_CSXM.QDZY != "" && iscSXJ_CSXM.QDZY.Trim() == "安装")
                                        {
                                            // Installation rules match on discipline and item
                                            // number only, ignoring DEZY, while the else branch
                                            // below also requires DEZY to match the project's.
                                            if (iscSXJ_CSXM.QDZY == gcdo.ZY && iscSXJ_CSXM.XH == csxmdo.XuHao && !isJC.Contains(csxmdo.JC))
                                            {
                                                // Level 1 adds a hollow-star reminder. Level 2 marks
                                                // the project failed and adds the same text with the
                                                // solid star. The message is built inline with each
                                                // file value HTML-encoded separately.
                                                if (iscSXJ_CSXM.IsVal == 1)
                                                {
                                                    docgcb_ResultDO.FalseList.Add(
                                                        "<span class=\"b_f\">☆</span>措施项目清单序号[" + Encode(csxmdo.XuHao) + "]" + Encode(csxmdo.TheName) + "计算基础应等于'" + Encode(iscSXJ_CSXM.JC) + "'，当前为“" + Encode(csxmdo.JC) + "”");
                                                }
                                                if (iscSXJ_CSXM.IsVal == 2)
                                                {
                                                    docgcb_ResultDO.Result = "未通过";
                                                    docgcb_ResultDO.FalseList.Add(
                                                        "<span class=\"r_f\">★</span>措施项目清单序号[" + Encode(csxmdo.XuHao) + "]" + Encode(csxmdo.TheName) + "计算基础应等于'" + Encode(iscSXJ_CSXM.JC) + "'，当前为“" + Encode(csxmdo.JC) + "”");
                                                }
                                            }

                                            // Because && short-circuits, the item's FL string is
                                            // parsed only after discipline and number match. The
                                            // comparison is an exact double equality, so '3.50'
                                            // equals a configured 3.5 while 3.49 does not. A
                                            // non-numeric FL on a matching item makes double.Parse
                                            // throw, which ends the whole call.
                                            if (iscSXJ_CSXM.QDZY == gcdo.ZY && iscSXJ_CSXM.XH == csxmdo.XuHao && iscSXJ_CSXM.FL != double.Parse(csxmdo.FL))
                                            {
                                                if (iscSXJ_CSXM.IsVal == 1)
                                                {
                                                    docgcb_ResultDO.FalseList.Add(
                                                        "<span class=\"b_f\">☆</span>措施项目清单序号[" + Encode(csxmdo.XuHao) + "]" + Encode(csxmdo.TheName) + "费率应等于'" + iscSXJ_CSXM.FL.ToString() + "'，当前为“" + Encode(csxmdo.FL) + "”");
                                                }
                                                if (iscSXJ_CSXM.IsVal == 2)
                                                {
                                                    docgcb_ResultDO.Result = "未通过";
                                                    docgcb_ResultDO.FalseList.Add(
                                                        "<span class=\"r_f\">★</span>措施项目清单序号[" + Encode(csxmdo.XuHao) + "]" + Encode(csxmdo.TheName) + "费率应等于'" + iscSXJ_CSXM.FL.ToString() + "'，当前为“" + Encode(csxmdo.FL) + "”");
                                                }
                                            }

                                        }
                                        else
                                        {
                                            // 计算基础
                                            if (iscSXJ_CSXM.QDZY == gcdo.ZY && iscSXJ_CSXM.DEZY == gcdo.DEZY && iscSXJ_CSXM.XH == csxmdo.XuHao && !isJC.Contains(csxmdo.JC))
                                            {
                                                // The base and the rate are tested separately, so
                                                // one item can receive two messages from the same
                                                // rule.
                                                if (iscSXJ_CSXM.IsVal == 1)
                                                {
                                                    docgcb_ResultDO.FalseList.Add(
                                                        "<span class=\"b_f\">☆</span>措施项目清单序号[" + Encode(csxmdo.XuHao) + "]" + Encode(csxmdo.TheName) + "计算基础应等于'" + Encode(iscSXJ_CSXM.JC) + "'，当前为“" + Encode(csxmdo.JC) + "”");
                                                }
                                                if (iscSXJ_CSXM.IsVal == 2)
                                                {
                                                    docgcb_ResultDO.Result = "未通过";
                                                    docgcb_ResultDO.FalseList.Add(
                                                        "<span class=\"r_f\">★</span>措施项目清单序号[" + Encode(csxmdo.XuHao) + "]" + Encode(csxmdo.TheName) + "计算基础应等于'" + Encode(iscSXJ_CSXM.JC) + "'，当前为“" + Encode(csxmdo.JC) + "”");
                                                }
                                            }

                                            // 费率
                                            if (iscSXJ_CSXM.QDZY == gcdo.ZY && iscSXJ_CSXM.DEZY == gcdo.DEZY && iscSXJ_CSXM.XH == csxmdo.XuHao && iscSXJ_CSXM.FL != double.Parse(csxmdo.FL))
                                            {
                                                // The rate test follows the same short-circuit order
                                                // as the installation branch, adding DEZY to the
                                                // conditions checked before FL is parsed.
                                                if (iscSXJ_CSXM.IsVal == 1)
                                                {
                                                    docgcb_ResultDO.FalseList.Add(
                                                        "<span class=\"b_f\">☆</span>措施项目清单序号[" + Encode(csxmdo.XuHao) + "]" + Encode(csxmdo.TheName) + "费率应等于'" + iscSXJ_CSXM.FL.ToString() + "'，当前为“" + Encode(csxmdo.FL) + "”");
                                                }
                                                if (iscSXJ_CSXM.IsVal == 2)
                                                {
                                                    docgcb_ResultDO.Result = "未通过";
                                                    docgcb_ResultDO.FalseList.Add(
                                                        "<span class=\"r_f\">★</span>措施项目清单序号[" + Encode(csxmdo.XuHao) + "]" + Encode(csxmdo.TheName) + "费率应等于'" + iscSXJ_CSXM.FL.ToString() + "'，当前为“" + Encode(csxmdo.FL) + "”");
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }

                    // === 人材机
                    {
                        // The resource pass checks the project's price list (RCJList), not the
                        // per-sub-item resource amounts handled by CheckDezmRcjHL.
                        List<RCJDO> oldrcjList = tbfilelist[i].RCJList;
                        for (int rcji = 0; rcji < oldrcjList.Count; rcji++)
                        {
                            RCJDO rcjdo = oldrcjList[rcji];

                            // 材料判断
                            if (rcjdo.DW.Trim() != "%")
                            {
                                // 人材机库-修改人工单价判断
                                for (int ridi = 0; ridi < isValidate.IsValidate_SXJ_RCJRGFList.Count; ridi++)
                                {
                                    // Rows whose unit is % (after trimming) are skipped before
                                    // this point. Labour prices must equal the configured DJ
                                    // exactly, and the row's DJ string is parsed only for the row
                                    // whose BianHao equals the rule's BianMa.
                                    IsValidate_SXJ_RCJDO iscSXJ_RCJ = isValidate.IsValidate_SXJ_RCJRGFList[ridi];
                                    if (iscSXJ_RCJ.IsVal > 0)
                                    {
                                        // 人工费
                                        if (iscSXJ_RCJ.BianMa == rcjdo.BianHao && iscSXJ_RCJ.DJ != double.Parse(rcjdo.DJ))
                                        {
                                            if (iscSXJ_RCJ.IsVal == 1)
                                            {
                                                docgcb_ResultDO.FalseList.Add(
                                                    "<span class=\"b_f\">☆</span>人材机库材料编码[" + Encode(rcjdo.BianHao) + "]单价应等于'" + iscSXJ_RCJ.DJ.ToString() + "'，当前为“" + Encode(rcjdo.DJ) + "”");
                                            }
                                            if (iscSXJ_RCJ.IsVal == 2)
                                            {
                                                docgcb_ResultDO.Result = "未通过";
                                                docgcb_ResultDO.FalseList.Add(
                                                        "<span class=\"r_f\">★</span>人材机库材料编码[" + Encode(rcjdo.BianHao) + "]单价应等于'" + iscSXJ_RCJ.DJ.ToString() + "'，当前为“" + Encode(rcjdo.DJ) + "”");
                                            }
                                        }
                                    }
                                }
                                // 人材机库-修改材料单价判断
                                for (int ridi = 0; ridi < isValidate.IsValidate_SXJ_RCJCLList.Count; ridi++)
                                {
                                    // Material prices must lie in the closed range from the rule's
                                    // DJ as lower bound to SXJ as upper bound. With DJ 10 and SXJ
                                    // 12, prices 10 and 12 pass while 9.9 or 12.5 are reported.
                                    // The row's DJ is parsed up to twice on a matching row, once
                                    // for each bound.
                                    IsValidate_SXJ_RCJDO iscSXJ_RCJ = isValidate.IsValidate_SXJ_RCJCLList[ridi];
                                    if (iscSXJ_RCJ.IsVal > 0)
                                    {
                                        // 材料费
                                        if (iscSXJ_RCJ.BianMa == rcjdo.BianHao && (double.Parse(rcjdo.DJ) < iscSXJ_RCJ.DJ || double.Parse(rcjdo.DJ) > iscSXJ_RCJ.SXJ))
                                        {
                                            if (iscSXJ_RCJ.IsVal == 1)
                                            {
                                                docgcb_ResultDO.FalseList.Add(
                                                    "<span class=\"b_f\">☆</span>人材机库材料编码[" + Encode(rcjdo.BianHao) + "]单价应在[" + iscSXJ_RCJ.DJ.ToString() + "," + iscSXJ_RCJ.SXJ.ToString() + "]之间，当前为“" + Encode(rcjdo.DJ) + "”");
                                            }
                                            if (iscSXJ_RCJ.IsVal == 2)
                                            {
                                                docgcb_ResultDO.Result = "未通过";
                                                docgcb_ResultDO.FalseList.Add(
                                                    "<span class=\"r_f\">★</span>人材机库材料编码[" + Encode(rcjdo.BianHao) + "]单价应在[" + iscSXJ_RCJ.DJ.ToString() + "," + iscSXJ_RCJ.SXJ.ToString() + "]之间，当前为“" + Encode(rcjdo.DJ) + "”");
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }

                    // Only a newly created result is appended; a reused one is already in the list
                    // and has been updated in place.
                    if (!isxiangtong)
                    {
                        resultlist.Add(docgcb_ResultDO);
                    }
                }
            }

            // When rl was supplied, this is the same list object the caller passed in.
            return resultlist;
        }

        // 提示级别：1 为提醒，2 为不通过
        private static void AddValidateResult(ResultDO resultDO, int isVal, string message)
        {
            // The whole message is HTML-encoded before the star span is prepended, so brackets and
            // values inside it display literally. A level other than 1 or 2 adds nothing and
            // leaves Result unchanged.
            if (isVal == 1)
            {
                resultDO.FalseList.Add("<span class=\"b_f\">☆</span>" + Encode(message));
            }
            if (isVal == 2)
            {
                resultDO.Result = "未通过";
                resultDO.FalseList.Add("<span class=\"r_f\">★</span>" + Encode(message));
            }
        }

        // 文本按 HTML 编码后再拼入提示信息
        private static string Encode(string text)
        {
            // WebUtility.HtmlEncode escapes characters such as < and &, so values taken from the
            // file show as text inside the span markup of the messages.
            return WebUtility.HtmlEncode(text);
        }

        // 子目-人材机含量调整判断
        private static void CheckDezmRcjHL(ResultDO resultDO, IsValidateDO isValidate, string qdText, DEZMDO dezmdo)
        {
            // Only sub-items whose code has a dash followed by digits alone are checked. For
            // example '1-23' gives '23', which parses, while '1-23换' or a code with no dash is
            // skipped. The substring starts after the first dash, so '1-2-3' yields '2-3' and is
            // skipped as well.
            string bianhao = dezmdo.BianHao;
            int dashIndex = bianhao.IndexOf('-');
            if (dashIndex > -1)
            {
                string bianhaoHalf = bianhao.Substring(dashIndex + 1);
                int theBianhao = 0;
                // 定额扩充的子目不判断人材机含量调整
                if (int.TryParse(bianhaoHalf, out theBianhao) && isValidate.FBFX_CSXM_IsVal > 0)
                {
                    // FBFX_CSXM_IsVal is the single level for this check in both the sub-item and
                    // the measure passes. Every resource of the sub-item is visited, and one
                    // message is added for each resource whose amounts differ.
                    for (int rcji = 0; rcji < dezmdo.DEZM_RCJList.Count; rcji++)
                    {
                        DEZM_RCJDO dezm_rcjdo = dezmdo.DEZM_RCJList[rcji];
                        // Resources with an empty original amount YSHL are not compared. Otherwise
                        // SYHL and YSHL are compared as numbers, so '0.50' and '0.5' count as
                        // equal.
                        if (!string.IsNullOrEmpty(dezm_rcjdo.YSHL))
                        {
                            if (double.Parse(dezm_rcjdo.SYHL) != double.Parse(dezm_rcjdo.YSHL))
                            {
                                // qdText arrives with an open bracket, such as 分部分项清单编码[010101,
                                // and ']中子目[' closes it, giving 分部分项清单编码[010101]中子目[1-23]的人材机…
                                // before the whole text is encoded.
                                AddValidateResult(resultDO, isValidate.FBFX_CSXM_IsVal,
                                    qdText + "]中子目[" + dezmdo.BianHao + "]的人材机[" + dezm_rcjdo.BianHao + "]使用含量(" + dezm_rcjdo.SYHL + ")应等于原始含量(" + dezm_rcjdo.YSHL + ")");
                            }
                        }
                    }
                }
            }
        }

        // 分部分项子目管理费和利润为空
        private static void AddFbfxZylbEmpty(ResultDO resultDO, FBFXDO fbfxdo, DEZMDO dezmdo, bool isFail)
        {
            // The message always carries the solid star; isFail only decides whether Result
            // becomes 未通过. At level 1 the project therefore still passes but shows the entry.
            if (isFail)
            {
                resultDO.Result = "未通过";
            }
            resultDO.FalseList.Add(
                "<span class=\"r_f\">★</span>分部分项清单序号[" + Encode(fbfxdo.XuHao) + "]编码[" + Encode(fbfxdo.BianMa) + "]中子目[" + Encode(dezmdo.BianHao) + "]的管理费费率和利润费率有误");
        }

        // 分部分项子目管理费、利润的计算基础和费率判断
        private static void CheckFbfxGlflr(ResultDO resultDO, string bianMa, DEZMDO dezmdo, int isVal, string glfjc, string lrjc, double glfl, double lrfl)
        {
            // An isVal of 0 turns off the whole rule set for this sub-item. The four checks are
            // independent, so one sub-item can yield up to four messages, all at the same level.
            if (isVal > 0)
            {
                // The configured bases are comma-separated lists, and the sub-item's value must
                // equal one entry exactly, with no trimming.
                string[] isGLFJC = glfjc.Split(',');
                string[] isLRJC = lrjc.Split(',');

                if (!isGLFJC.Contains(dezmdo.GLF_JC))
                {
                    AddValidateResult(resultDO, isVal,
                        "分部分项清单编码[" + bianMa + "]中子目[" + dezmdo.BianHao + "]管理费计算基础应等于'" + glfjc + "'，当前为'" + dezmdo.GLF_JC + "'");
                }

                if (!isLRJC.Contains(dezmdo.LR_JC))
                {
                    AddValidateResult(resultDO, isVal,
                        "分部分项清单编码[" + bianMa + "]中子目[" + dezmdo.BianHao + "]利润计算基础应等于'" + lrjc + "'，当前为'" + dezmdo.LR_JC + "'");
                }

                // The sub-item's rate strings are parsed with double.Parse and compared for exact
                // equality: '8.00' equals a configured 8. A non-numeric rate string throws and
                // stops the validation.
                if (double.Parse(dezmdo.GLF_FL) != glfl)
                {
                    AddValidateResult(resultDO, isVal,
                        "分部分项清单编码[" + bianMa + "]中子目[" + dezmdo.BianHao + "]管理费费率应等于'" + glfl.ToString() + "'，当前为'" + dezmdo.GLF_FL + "'");
                }

                if (double.Parse(dezmdo.LR_FL) != lrfl)
                {
                    AddValidateResult(resultDO, isVal,
                        "分部分项清单编码[" + bianMa + "]中子目[" + dezmdo.BianHao + "]利润费率应等于'" + lrfl.ToString() + "'，当前为'" + dezmdo.LR_FL + "'");
                }
            }
        }

        // 措施项目子目管理费、利润的计算基础和费率判断
        private static void CheckCsxmGlflr(ResultDO resultDO, string xuHao, DEZMDO dezmdo, int isVal, string glfjc, string lrjc, double glfl, double lrfl)
        {
            // Runs the same four checks as CheckFbfxGlflr, labelled by the measure item number
            // instead of the entry code. Each message puts the current value in parentheses before
            // the expected one.
            if (isVal > 0)
            {
                string[] isGLFJC = glfjc.Split(',');
                string[] isLRJC = lrjc.Split(',');

                // A base must equal one of the comma-separated accepted values exactly, as in the
                // sub-item check.
                if (!isGLFJC.Contains(dezmdo.GLF_JC))
                {
                    AddValidateResult(resultDO, isVal,
                        "措施项目清单序号[" + xuHao + "]中子目[" + dezmdo.BianHao + "]管理费计算基础(" + dezmdo.GLF_JC + ")应等于'" + glfjc + "'");
                }

                if (!isLRJC.Contains(dezmdo.LR_JC))
                {
                    AddValidateResult(resultDO, isVal,
                        "措施项目清单序号[" + xuHao + "]中子目[" + dezmdo.BianHao + "]利润计算基础(" + dezmdo.LR_JC + ")应等于'" + lrjc + "'");
                }

                if (double.Parse(dezmdo.GLF_FL) != glfl)
                {
                    AddValidateResult(resultDO, isVal,
                        "措施项目清单序号[" + xuHao + "]中子目[" + dezmdo.BianHao + "]管理费费率(" + dezmdo.GLF_FL + ")应等于'" + glfl.ToString() + "'");
                }

                if (double.Parse(dezmdo.LR_FL) != lrfl)
                {
                    AddValidateResult(resultDO, isVal,
                        "措施项目清单序号[" + xuHao + "]中子目[" + dezmdo.BianHao + "]利润费率(" + dezmdo.LR_FL + ")应等于'" + lrfl.ToString() + "'");
                }
            }
        }
    }
}
