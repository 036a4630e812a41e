/*
 * Runs Helpers2.ValidateSXJFile, the on-site opening rules, on the sample bid. These rules compare
 * quota consumptions and fee bases and rates, measure rates and labour and material prices with
 * the settings built by Data.Rules. The shared rate and consumption checks HTML-encode their whole
 * message, while other checks encode only their parts or nothing. That is why expected texts are
 * built with Encoded, with WebUtility.HtmlEncode piece by piece, or as plain Fail + text.
 */
using System.Linq;
using System.Net;
using Code.DOF;
using Xunit;

// Helpers2.ValidateSXJFile: the on-site opening rules on the bid.
public class OnSiteRuleTests
{
    const string Fail = Data.Fail;

    static ResultDO Check(DanXiang bid, int level = 2)
    {
        // The third argument is passed as null, and one result is still expected for the single
        // unit.
        return Assert.Single(Helpers2.ValidateSXJFile(bid, Data.Rules(level), null));
    }

    // Messages of the shared rate and consumption checks are HTML-encoded whole.
    static string Encoded(string message)
    {
        // AssertFindings keeps any text starting with "<" as it is, so the ★ prefix is added here
        // before encoding.
        return Fail + WebUtility.HtmlEncode(message);
    }

    [Fact]
    public void CleanBidPassesAndLevelsWarnFailOrTurnOff()
    {
        Assert.Empty(Check(Data.Bid()).FalseList);
        DanXiang bid = Data.Bid();
        // Rules set labour code 00010101 to exactly 120, so 130 fires at levels 1 and 2.
        Data.Unit(bid.TBFile).RCJList[0].DJ = "130";
        ResultDO warn = Check(bid, 1);
        Assert.Equal("通过", warn.Result);
        Assert.Equal(new[] { "<span class=\"b_f\">☆</span>人材机库材料编码[00010101]单价应等于'120'，当前为“130”" }, warn.FalseList);
        Data.AssertFindings(Check(bid, 2), Fail + "人材机库材料编码[00010101]单价应等于'120'，当前为“130”");
        Assert.Empty(Check(bid, 0).FalseList);
    }

    [Fact]
    public void ConsumptionAndFeeRatesOfBillQuotas()
    {
        DanXiang bid = Data.Bid();
        GCDO unit = Data.Unit(bid.TBFile);
        DEZMDO quota = unit.FbfxList[0].DEZMList[0];
        // The quota's own consumption is 0.02, so 0.03 fails. Management rate 20 against 15 and
        // profit base 人工费 against 人工费+机械费 each give an encoded finding.
        quota.DEZM_RCJList[0].SYHL = "0.03";
        quota.GLF_FL = "20";
        quota.LR_JC = "人工费";
        DEZMDO extended = unit.FbfxList[1].DEZMList[0];
        // A quota number ending in A with no trade gets one plain finding about both rates instead
        // of the separate encoded ones.
        extended.BianHao = "01-0002A";
        extended.DEZM_RCJList[0].SYHL = "9";
        extended.ZYLB = "";
        Data.AssertFindings(Check(bid),
            Encoded("分部分项清单编码[010101001001]中子目[01-0001]的人材机[00010101]使用含量(0.03)应等于原始含量(0.02)"),
            Encoded("分部分项清单编码[010101001001]中子目[01-0001]利润计算基础应等于'人工费+机械费'，当前为'人工费'"),
            Encoded("分部分项清单编码[010101001001]中子目[01-0001]管理费费率应等于'15'，当前为'20'"),
            Fail + "分部分项清单序号[2]编码[010101002001]中子目[01-0002A]的管理费费率和利润费率有误");
    }

    [Fact]
    public void TradeRulesFollowTheUnitsSpecialities()
    {
        DanXiang bid = Data.Bid();
        GCDO unit = Data.Unit(bid.TBFile);
        // With the unit's trade 安装 and the quota's 安装工程, the set-6 values apply. Only its
        // management base differs from the quota's 人工费+机械费.
        unit.ZY = "安装";
        unit.FbfxList[0].DEZMList[0].ZYLB = "安装工程";
        IsValidateDO rules = Data.Rules(2);
        rules.SXJ_GLFLR_GLFJC6 = "人工费"; rules.SXJ_GLFLR_LRJC6 = "人工费+机械费"; rules.SXJ_GLFLR_GLFL6 = 15; rules.SXJ_GLFLR_LRFL6 = 10;
        // Clearing the measure rules keeps the 建筑 rate for row 1.1 from adding a finding.
        rules.IsValidate_SXJ_CSXMList.Clear();
        ResultDO result = Assert.Single(Helpers2.ValidateSXJFile(bid, rules, null));
        Assert.Equal(new[] { Encoded("分部分项清单编码[010101001001]中子目[01-0001]管理费计算基础应等于'人工费'，当前为'人工费+机械费'") }, result.FalseList);
    }

    [Fact]
    public void MeasureBasesRatesAndQuotas()
    {
        DanXiang bid = Data.Bid();
        GCDO unit = Data.Unit(bid.TBFile);
        // Data.Rules sets row 1.1 to base 分部分项工程费 and rate 1.5, so both changes are reported.
        unit.CsxmList[1].FL = "1.4";
        unit.CsxmList[1].JC = "直接费";
        unit.CsxmList[5].DEZMList[0].GLF_FL = "12";
        Data.AssertFindings(Check(bid),
            Fail + "措施项目清单序号[1.1]" + WebUtility.HtmlEncode("环境保护") + "计算基础应等于'" + WebUtility.HtmlEncode("分部分项工程费") + "'，当前为“" + WebUtility.HtmlEncode("直接费") + "”",
            Fail + "措施项目清单序号[1.1]" + WebUtility.HtmlEncode("环境保护") + "费率应等于'1.5'，当前为“1.4”",
            Encoded("措施项目清单序号[2.1]中子目[01-0100]管理费费率(12)应等于'15'"));
    }

    [Fact]
    public void MaterialPricesMustLieInTheirRange()
    {
        DanXiang bid = Data.Bid();
        // The rules bound material 01010101 between DJ 4000 and SXJ 4500, so 4600 is reported with
        // that range.
        Data.Unit(bid.TBFile).RCJList[1].DJ = "4600";
        Data.AssertFindings(Check(bid), Fail + "人材机库材料编码[01010101]单价应在[4000,4500]之间，当前为“4600”");
    }
}
