/*
 * Runs Helpers2.ValidateZBFile on the sample tender alone, with every rule at one level taken from
 * Data.Rules. Each test edits rows of unit GC01 and asserts the exact findings. These cover bill
 * numbering and serials, measure names, the review-material, provisional and client-supplied
 * lists, and the safety, 规费 and tax rates and bases. Round is reached by reflection because it is
 * private. The culture it runs under is restored in finally, so a failure there cannot leave other
 * tests in de-DE.
 */
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Threading;
using Code.DOF;
using Xunit;

// Helpers2.ValidateZBFile: the tender rules, by family.
public class TenderRuleTests
{
    const string Fail = Data.Fail;

    static ResultDO Check(DanXiang tender, int level = 2)
    {
        // Exactly one result is required, so rows without a unit code must not yield results of
        // their own.
        return Assert.Single(Helpers2.ValidateZBFile(tender, Data.Rules(level)));
    }

    // Also the safety-rate sum 1.5 + 0.7 + 0.1 against 2.3 and the 规费 sum 2.6 + 0.5 + 0.2 against 3.3.
    [Fact]
    public void CleanTenderPassesEveryRule()
    {
        ResultDO result = Check(Data.Tender());
        Assert.Equal("通过", result.Result);
        Assert.Empty(result.FalseList);
    }

    [Fact]
    public void LevelOneWarnsLevelTwoFailsLevelZeroIsOff()
    {
        DanXiang tender = Data.Tender();
        // A zero quantity is the finding used to show how the three levels behave.
        Data.Unit(tender.ZBFile).FbfxList[0].ShuLiang = "0";
        ResultDO warn = Check(tender, 1);
        Assert.Equal("通过", warn.Result);
        Assert.Equal(new[] { "<span class=\"b_f\">☆</span>分部分项表清单序号[1]工程量不能为零" }, warn.FalseList);
        Data.AssertFindings(Check(tender, 2), "分部分项表清单序号[1]工程量不能为零");
        Assert.Empty(Check(tender, 0).FalseList);
    }

    [Fact]
    public void BillRules()
    {
        DanXiang tender = Data.Tender();
        FBFXDO row = Data.Unit(tender.ZBFile).FbfxList[1];
        // Row 1 is 001, so 003 skips 002 and counts as a break in the serial.
        row.BianMa = "010101001003";
        row.TheName = "";
        row.DanWei = "平米";
        row.ShuLiang = "-5";
        Data.AssertFindings(Check(tender),
            "分部分项表清单序号[2]编码的流水号003出现间断，应该是002",
            "分部分项表清单序号[2]名称不能为空",
            "分部分项表清单序号[2]单位不唯一",
            "分部分项表清单序号[2]工程量不能为负数");

        // Copying row 1's code gives both a duplicate and a break, since row 2 should be 002.
        row.BianMa = "010101001001";
        row.TheName = "挖一般土方";
        row.DanWei = "";
        row.ShuLiang = "";
        Data.AssertFindings(Check(tender),
            "分部分项表清单编码[010101001001]重复",
            "分部分项表清单序号[2]编码的流水号001出现间断，应该是002",
            "分部分项表清单序号[2]单位不能为空",
            "分部分项表清单序号[2]工程量不能为空");
    }

    // A blank number is counted once in both tables, so the gap is named at the blank row.
    [Fact]
    public void BlankNumbersBreakTheSequenceAtTheirOwnPlace()
    {
        DanXiang tender = Data.Tender();
        GCDO unit = Data.Unit(tender.ZBFile);
        // Each blank number gets a "序号不能为空" finding, and the sequence is reported broken at the
        // number that row should have held.
        unit.FbfxList[1].XuHao = "";
        unit.CsxmList[4].XuHao = "";
        Data.AssertFindings(Check(tender),
            "分部分项表清单名称[挖一般土方]序号不能为空",
            "分部分项表清单序号[2]不存在，导致序号不连续",
            "措施项目表清单名称[冬雨季、夜间施工措施费]序号不能为空",
            "措施项目表清单序号[2]不存在，导致序号不连续");
    }

    // A number that is not an integer breaks the sequence when it is checked, and is passed over when it is not.
    [Fact]
    public void NumbersThatAreNotIntegersBreakTheSequence()
    {
        DanXiang tender = Data.Tender();
        // "2a" is not an integer, so position 2 counts as missing at level 2, while level 0
        // reports nothing.
        Data.Unit(tender.ZBFile).FbfxList[1].XuHao = "2a";
        Data.AssertFindings(Check(tender), "分部分项表清单序号[2]不存在，导致序号不连续");
        Assert.Empty(Check(tender, 0).FalseList);
    }

    // Rate sums are cut at two decimals in any culture and at any size.
    [Fact]
    public void RoundCutsInACommaCultureAndForLargeValues()
    {
        MethodInfo round = typeof(Helpers2).GetMethod("Round", BindingFlags.NonPublic | BindingFlags.Static);
        CultureInfo culture = Thread.CurrentThread.CurrentCulture;
        try
        {
            Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
            // Under de-DE the decimal separator is a comma. 1.5 + 0.7 + 0.1 in double is slightly
            // above 2.3, and it must still come back as exactly 2.3.
            Assert.Equal(2.3, round.Invoke(null, new object[] { 1.5 + 0.7 + 0.1, 2 }));
        }
        finally
        {
            Thread.CurrentThread.CurrentCulture = culture;
        }
        // A value far past long range stays as it is instead of overflowing.
        Assert.Equal(1.5e16, round.Invoke(null, new object[] { 1.5e16, 2 }));
    }

    [Fact]
    public void MeasureRules()
    {
        DanXiang tender = Data.Tender();
        List<CSXMDO> rows = Data.Unit(tender.ZBFile).CsxmList;
        // Measure names at fixed positions must match the required texts exactly, and a short form
        // is reported with the full expected text.
        rows[0].TheName = "安全文明施工";
        rows[4].TheName = "夜间施工";
        rows[5].TheName = "";
        // Row 2.1 must be one 项, so quantity 2 and unit m2 are each reported along with the empty
        // name.
        rows[5].ShuLiang = "2";
        rows[5].DanWei = "m2";
        Data.AssertFindings(Check(tender),
            "措施项目表清单序号[1]应等于“安全文明施工(含环境保护、文明施工、安全施工、临时设施)”，不能为“安全文明施工”",
            "措施项目表清单序号[2]应等于“冬雨季、夜间施工措施费”，不能为“夜间施工”",
            "措施项目表清单序号[2.1]名称不能为空",
            "措施项目表清单序号[2.1]工程量应为“1”，不能为“2”",
            "措施项目表清单序号[2.1]单位应为“项”，不能为“m2”");
    }

    [Fact]
    public void ReviewMaterialRules()
    {
        DanXiang tender = Data.Tender();
        List<PSCLDO> rows = Data.Unit(tender.ZBFile).PsclList;
        // The new row repeats row 1's code with no name or unit and a price, and a tender review
        // material may only have 0 or blank.
        rows.Add(new PSCLDO { XuHao = "2", BianHao = "28030105", TheName = "", DanWei = "", ZHDJ = "12" });
        // A blank code is reported by number. Its unit 斗 clashes with another row, and that
        // finding is keyed by the empty code.
        rows.Add(new PSCLDO { XuHao = "3", BianHao = "", TheName = "砂", DanWei = "斗", ZHDJ = "0" });
        Data.AssertFindings(Check(tender),
            "需评审材料表清单编码[28030105]重复",
            "需评审材料表清单编码[28030105]名称为空",
            "需评审材料表清单编码[28030105]材料单位不能为空",
            "需评审材料表清单编码[28030105]不能有单价，必须为“0”或空，当前为“12”",
            "需评审材料表清单序号[3]编码不能为空",
            "需评审材料表编号[]单位不唯一");
    }

    [Fact]
    public void ProvisionalPriceRules()
    {
        DanXiang tender = Data.Tender();
        List<CLSBZGJDO> rows = Data.Unit(tender.ZBFile).CLSBZGJList;
        rows.Add(new CLSBZGJDO { XuHao = "2", BianHao = "", TheName = "", DanWei = "", ZHDJ = "" });
        // Code 01010101 already exists with unit t, so unit 斗 is not unique, and a provisional
        // price must be above 0.
        rows.Add(new CLSBZGJDO { XuHao = "3", BianHao = "01010101", TheName = "钢筋", DanWei = "斗", ZHDJ = "0" });
        Data.AssertFindings(Check(tender),
            "材料设备暂估价序号[2]编码不能为空",
            "材料设备暂估价编码[]名称为空",
            "材料设备暂估价编码[]材料单位不能为空",
            "材料设备暂估价编号[]报价不能为空",
            "材料设备暂估价编码[01010101]重复",
            "材料设备暂估价编码[01010101]材料单位不唯一",
            "材料设备暂估价编码[01010101]报价必须大于“0”，当前报价为“0”");
    }

    [Fact]
    public void ClientSuppliedRules()
    {
        DanXiang tender = Data.Tender();
        List<JGCLSBDO> rows = Data.Unit(tender.ZBFile).JGCLSBList;
        rows.Add(new JGCLSBDO { XuHao = "2", BianHao = "04010101", TheName = "", DanWei = "", ZHDJ = "" });
        // Price -1 fails the rule that a price must be above 0, and unit 斗 clashes with the
        // existing client-supplied row.
        rows.Add(new JGCLSBDO { XuHao = "3", BianHao = "04010102", TheName = "砂", DanWei = "斗", ZHDJ = "-1" });
        Data.AssertFindings(Check(tender),
            "甲供材料或设备清单编码[04010101]重复",
            "甲供材料或设备清单编码[04010101]名称为空",
            "甲供材料或设备清单编码为[04010101]的材料单位不能为空",
            "甲供材料或设备编号为[04010101]的报价不能为空",
            "甲供材料或设备清单编码为[04010102]的材料单位不唯一",
            "甲供材料或设备清单编码为[04010102]的报价必须大于“0”，当前为“-1”");
    }

    [Fact]
    public void SafetyFeeGfAndTaxRules()
    {
        DanXiang tender = Data.Tender();
        GCDO unit = Data.Unit(tender.ZBFile);
        // The safety rates now add to 1.5 + 0.7 + 0.2 = 2.4, against the required 2.3.
        unit.CsxmList[3].FL = "0.2";
        List<GFSJDO> fees = unit.GFSJList;
        fees.Single(f => f.TheName == "安全文明施工措施费").JC = "人工费";
        // The 规费 rates now add to 2.6 + 0.5 + 0.3 = 3.4, against 3.3.
        fees.Single(f => f.DaiHao == "D3").FL = "0.3";
        fees.Single(f => f.TheName == "规费").JC = "直接费";
        // Rate 10 and base 造价 match neither of the allowed pairs (9 with 税前造价, 3 with 直接费), so
        // both give the generic tax findings.
        fees.Single(f => f.TheName == "税金").FL = "10";
        fees.Single(f => f.TheName == "税金").JC = "造价";
        Data.AssertFindings(Check(tender),
            "安全文明施工措施费费率应等于2.3，不能为“2.4”",
            "安全文明施工措施费计算基础应等于分部分项工程费，不能为“人工费”",
            "规费费率应等于3.3，不能为“3.4”",
            "规费计算基础应等于人工费+机械费,人工费，不能为“直接费”",
            "税金费率不正确",
            "税金计算基础不正确");
    }

    [Fact]
    public void SafetyRateFollowsTheListSpeciality()
    {
        DanXiang tender = Data.Tender();
        // The 安装 speciality switches the safety check to ZB_AQWM_FL2 and JC2, so the tender's 2.3
        // and 分部分项工程费 now fail.
        Data.Unit(tender.ZBFile).ZY = "安装";
        IsValidateDO rules = Data.Rules(2);
        rules.ZB_AQWM_FL2 = 1.8;
        rules.ZB_AQWM_JC2 = "人工费";
        ResultDO result = Assert.Single(Helpers2.ValidateZBFile(tender, rules));
        Assert.Equal(new[] { Fail + "安全文明施工措施费费率应等于1.8，不能为“2.3”", Fail + "安全文明施工措施费计算基础应等于人工费，不能为“分部分项工程费”" }, result.FalseList);
    }
}
