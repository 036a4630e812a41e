/*
 * Each test parses the sample bid with its tender beside it (Data.Bid), changes rows of unit work
 * GC01 in the bid, and asserts the exact set of findings that Helpers2.ValidateTBFile reports
 * against the tender. Check turns every rule on at one level, 2 by default, and requires exactly
 * one ResultDO. At level 2 a finding fails the result and carries the ★ prefix that
 * Data.AssertFindings adds. At level 1 it carries ☆ and the result still passes. At level 0
 * nothing is reported. Most tests start from a freshly parsed bid, so their changes never reach
 * another test.
 */
using System.Collections.Generic;
using System.Linq;
using Code.DOF;
using Xunit;

// Helpers2.ValidateTBFile: the bid checked on its own and against the tender, by family.
public class BidRuleTests
{
    const string Fail = Data.Fail;

    static ResultDO Check(DanXiang bid, int level = 2)
    {
        // Assert.Single fails the test unless validation yields exactly one result, so a rule
        // change that adds results for the single-work or project rows shows up here.
        return Assert.Single(Helpers2.ValidateTBFile(bid, Data.Rules(level)));
    }

    [Fact]
    public void CleanBidPassesEveryRule()
    {
        ResultDO result = Check(Data.Bid());
        // A passing result is "通过" with no finding at all, so any rule that fires on the sample
        // data breaks this test.
        Assert.Equal("通过", result.Result);
        Assert.Empty(result.FalseList);
    }

    [Fact]
    public void LevelOneWarnsLevelTwoFailsLevelZeroIsOff()
    {
        DanXiang bid = Data.Bid();
        // The tender names this material "铜芯电缆", so only the name comparison fires.
        Data.Unit(bid.TBFile).PsclList[0].TheName = "电缆";
        ResultDO warn = Check(bid, 1);
        Assert.Equal("通过", warn.Result);
        // At level 1 the same text is kept but marked with the b_f ☆ span, and the result stays
        // "通过".
        Assert.Equal(new[] { "<span class=\"b_f\">☆</span>需评审材料序号[1]名称(“电缆”)与DZB文件(“铜芯电缆”)不一致" }, warn.FalseList);
        Data.AssertFindings(Check(bid, 2), "需评审材料序号[1]名称(“电缆”)与DZB文件(“铜芯电缆”)不一致");
        Assert.Empty(Check(bid, 0).FalseList);
    }

    [Fact]
    public void BillRules()
    {
        DanXiang bid = Data.Bid();
        List<FBFXDO> rows = Data.Unit(bid.TBFile).FbfxList;
        // Code, unit and quantity each differ from the tender row (010101001001, m2, 100), so each
        // gives its own finding.
        rows[0].BianMa = "010101001009";
        rows[0].DanWei = "m3";
        rows[0].ShuLiang = "90";
        // A zero total fires both the zero check and the price×quantity check. It also lowers the
        // sum of totals from 850 to 600, so row 1 held 250 before.
        rows[0].ZHHJ = "0";
        // Row 2's unit price is 12. Raising RGF by one makes its fee parts add up to 13, so RGF
        // was 6 before.
        rows[1].RGF = "7";
        Data.AssertFindings(Check(bid),
            "分部分项表清单序号[1]编码与DZB文件不一致，当前为“010101001009”，DZB文件为“010101001001”",
            "分部分项表清单序号[1]单位与DZB文件不一致，当前为“m3”，DZB文件为“m2”",
            "分部分项表清单序号[1]工程量与DZB文件不一致，当前为“90”，DZB文件为“100”",
            "分部分项表清单序号[1]综合合价不能为“0”",
            "分部分项表清单序号[1]综合单价*工程量应等于综合合价",
            "分部分项表清单序号[2]综合单价应等于各子项费用之和(13),当前为“12”",
            "分部分项清单综合合价之和(600)应等于汇总分析中的分部分项费(850)");

        bid = Data.Bid();
        rows = Data.Unit(bid.TBFile).FbfxList;
        // Row 2 had price 12 and total 600, so its quantity is 50. At 17 its total is 850, the
        // summary figure, and RGF 11 brings its parts back to 17. Removing row 1 then leaves only
        // the count finding.
        rows[1].ZHHJ = "850";
        rows[1].ZHDJ = "17";
        rows[1].RGF = "11";
        rows.RemoveAt(0);
        Data.AssertFindings(Check(bid), "分部分项清单个数(1)与招标文件(2)不符");
    }

    [Fact]
    public void MeasureRules()
    {
        DanXiang bid = Data.Bid();
        List<CSXMDO> rows = Data.Unit(bid.TBFile).CsxmList;
        // This message already carries its own r_f markup without quotes, so AssertFindings keeps
        // it as written.
        rows[0].ZHHJ = "0";
        rows[4].TheName = "夜间施工";
        rows[5].ShuLiang = "1.5";
        // The top-level numbers run 1 and 2, so a new item numbered 4 skips 3. It also breaks the
        // rules for added items: name required, quantity 1 and unit 项.
        rows.Add(new CSXMDO { XuHao = "4", LeiBie = "措施项", BianMa = "", TheName = "", ShuLiang = "2.5", DanWei = "m", ZHHJ = "5", FL = "0" });
        Data.AssertFindings(Check(bid),
            "<span class=r_f>★</span>措施项目表清单序号[1]综合合价不能为\"0\"或\"负\"",
            "措施项目表清单序号[2]名称(“夜间施工”)与DZB文件(“冬雨季、夜间施工措施费”)不一致",
            "措施项目表清单序号[2.1]工程量(“1.5”)与DZB文件(“1”)不一致",
            "措施项目清单综合合价之和(13)不等于汇总分析中的措施项目费(38)",
            "新增措施项目表清单序号[4]出现间断",
            "新增措施项目表清单序号[4]名称不能为空",
            "新增措施项目表清单序号[4]工程量必须为“1”，当前为“2.5”",
            "新增措施项目表清单序号[4]单位必须为“项”，当前为“m”");

        // The changes to row 1 stay in place. Rows 2, 2.1 and the added row 4 go, which leaves 4
        // rows against the tender's 6 once the next row is added.
        rows.RemoveRange(4, 3);
        // With a blank number this row gets its own finding, and the sum of totals is reported as
        // 0.
        rows.Add(new CSXMDO { XuHao = "", LeiBie = "措施项", TheName = "夜间施工", ShuLiang = "1", DanWei = "项", ZHHJ = "8", FL = "0" });
        Data.AssertFindings(Check(bid),
            "<span class=r_f>★</span>措施项目表清单序号[1]综合合价不能为\"0\"或\"负\"",
            "措施项目清单综合合价之和(0)不等于汇总分析中的措施项目费(38)",
            "措施项目清单个数(5)不能小于招标文件(6)",
            "新增措施项目表清单名称[夜间施工]序号不能为空");
    }

    [Fact]
    public void OtherItemAndDayWorkRules()
    {
        DanXiang bid = Data.Bid();
        GCDO unit = Data.Unit(bid.TBFile);
        // Lowering this total by 10 and adding a row worth 1 turns the tender's 160 into 151.
        unit.QTXMList[0].ZHHJ = "90";
        unit.QTXMList[1].TheName = "零星工作";
        unit.JRGList[0].ShuLiang = "2";
        unit.JRGList[0].DanWei = "天";
        // The added row 2.2 is blank and zero throughout, so it fails the total check and all
        // three checks for new day-work rows.
        unit.JRGList.Add(new JRGDO { XuHao = "2.2", TheName = "", DanWei = "", ShuLiang = "0", ZHHJ = "0" });
        unit.QTXMList.Add(new QTXMDO { XuHao = "3", TheName = "", DanWei = "项", ShuLiang = "-1", ZHHJ = "1", TheType = 1 });
        Data.AssertFindings(Check(bid),
            "其他项目表清单序号[1]合价(“90”)与DZB文件(“100”)不一致",
            "其他项目清单综合合价之和(151)不等于汇总分析中的其他项目费(160)",
            "其他项目表清单序号[2]名称(“零星工作”)与DZB文件(“计日工”)不一致",
            "新增其他项目表序号[3]名称不能为空",
            "新增其他项目表序号[3]工程量必须大于“0”，当前为“-1”",
            "计日工表清单序号[2.1]单位(“天”)与DZB文件(“工日”)不一致",
            "计日工表清单序号[2.1]工程量(“2”)与DZB文件(“1”)不一致",
            "计日工表清单序号[2.2]综合合价不能为\"0\"或\"负\"",
            "新增计日工表序号[2.2]名称不能为空",
            "新增计日工表序号[2.2]单位不能为空",
            "新增计日工表序号[2.2]工程量必须大于“0”，当前为“0”");
    }

    [Fact]
    public void ReviewMaterialRules()
    {
        DanXiang bid = Data.Bid();
        List<PSCLDO> rows = Data.Unit(bid.TBFile).PsclList;
        // Both the changed code and the zero total of row 1 are compared with the tender row in
        // the same position.
        rows[0].BianHao = "28030106";
        rows[0].ZHHJ = "0";
        // The new row reuses row 1's new code with another unit, so it is reported as a duplicate,
        // with an empty name and a unit that is not unique.
        rows.Add(new PSCLDO { XuHao = "2", BianHao = "28030106", TheName = "", DanWei = "斗", ZHHJ = "5" });
        Data.AssertFindings(Check(bid),
            "需评审材料序号[1]编码(“28030106”)与DZB文件(“28030105”)不一致",
            "需评审材料序号[1]综合合价不能为\"0\"或\"负\"",
            "新增需评审材料编号[28030106]与序号[1]编码重复",
            "新增需评审材料编号[28030106]名称不能为空",
            "新增需评审材料编号[28030106]单位不唯一");

        // With no rows left, only the count rule (0 below the tender's 1) remains.
        rows.Clear();
        Data.AssertFindings(Check(bid), "需评审材料个数(0)小于招标文件(1)");
    }

    [Fact]
    public void ClientSuppliedAndProvisionalRules()
    {
        DanXiang bid = Data.Bid();
        GCDO unit = Data.Unit(bid.TBFile);
        unit.JGCLSBList[0].ZHDJ = "460";
        unit.JGCLSBList[0].TheName = "水泥P42.5";
        // A second client-supplied row only breaks the count (2 against 1). Row 1's name and price
        // are compared with the tender row.
        unit.JGCLSBList.Add(new JGCLSBDO { XuHao = "2", BianHao = "04010102", TheName = "砂", DanWei = "t", ZHDJ = "80" });
        unit.CLSBZGJList.Clear();
        // The provisional list is rebuilt. Its first row is compared with the tender's only row
        // (01010101, t, 4200), and the second row only shows up in the count.
        unit.CLSBZGJList.Add(new CLSBZGJDO { XuHao = "1", BianHao = "01010102", TheName = "钢筋", DanWei = "kg", ZHDJ = "4300" });
        unit.CLSBZGJList.Add(new CLSBZGJDO { XuHao = "2", BianHao = "01010103", TheName = "圆钢", DanWei = "t", ZHDJ = "4000" });
        Data.AssertFindings(Check(bid),
            "甲供材料或设备编号[04010101]名称(“水泥P42.5”)与DZB文件(“水泥”)不一致",
            "甲供材料或设备编号[04010101]单价(“460”)与DZB文件(“450”)不一致",
            "甲供材料或设备个数(2)与招标文件(1)不符",
            "材料设备暂估价编号[01010102]编码(“01010102”)与DZB文件(“01010101”)不一致",
            "材料设备暂估价编号[01010102]单位(“kg”)与DZB文件(“t”)不一致",
            "材料设备暂估价编号[01010102]单价(“4300”)与DZB文件(“4200”)不一致",
            "材料设备暂估价表材料个数(2)与招标文件(1)不符");
    }

    [Fact]
    public void PriceLibraryRules()
    {
        DanXiang bid = Data.Bid();
        List<RCJDO> rows = Data.Unit(bid.TBFile).RCJList;
        // Zero prices on the first three rows give a single finding, for code 01010101.
        rows[0].DJ = "0";
        rows[1].DJ = "0";
        rows[2].DJ = "0";
        // A second row with code 01010101 is reported in both directions as a duplicate, and its
        // negative price adds one more finding.
        rows.Add(new RCJDO { TheType = "材料", BianHao = "01010101", TheName = "圆钢", DJ = "-1", DW = "t" });
        rows.Add(new RCJDO { TheType = "配合比", BianHao = "", TheName = "砂浆", DJ = "200", DW = "m3" });
        Data.AssertFindings(Check(bid),
            "人材机库编号[01010101]单价不能为0",
            "人材机库名称[钢筋]与名称[圆钢]编码重复，当前编码为‘01010101’",
            "人材机库名称[圆钢]与名称[钢筋]编码重复，当前编码为‘01010101’",
            "人材机库编号[01010101]单价不能为负",
            "人材机库编号不能为空");
    }

    [Fact]
    public void FeeAndTaxRules()
    {
        DanXiang bid = Data.Bid();
        GCDO unit = Data.Unit(bid.TBFile);
        unit.ZBJJC = "一+二";
        // The safety-rate parts become 1.6 + 0.7 + 0.1 = 2.4, against the tender's 2.3.
        unit.CsxmList[1].FL = "1.6";
        List<GFSJDO> fees = unit.GFSJList;
        fees.Single(f => f.TheName == "规费").JC = "直接费";
        // The 规费 parts become 2.7 + 0.5 + 0.2 = 3.4, against 3.3.
        fees.Single(f => f.DaiHao == "D1").FL = "2.7";
        fees.Single(f => f.TheName == "安全文明施工措施费").JC = "人工费";
        // The rules accept 3 and 直接费 as a second tax rate and base, but a bid is held to the
        // tender's own 9 and 税前造价.
        fees.Single(f => f.TheName == "税金").FL = "3";
        fees.Single(f => f.TheName == "税金").JC = "直接费";
        Data.AssertFindings(Check(bid),
            "投标文件总造价计算基础应(“一+二”)等于招标文件总造价计算基础(“一+二+三+四+五”)",
            "规费税金清单中序号[1]规费的计算基础(“直接费”)与DZB文件(“人工费+机械费”)不一致",
            "规费税金清单中序号[1]规费的费率(“3.4”)与DZB文件(“3.3”)不一致",
            "规费税金清单中序号[2]安全文明施工措施费的计算基础(“人工费”)与DZB文件(“分部分项工程费”)不一致",
            "安全文明施工费的费率(“2.4”)与DZB文件(“2.3”)不一致",
            "规费税金清单中序号[3]税金的计算基础(“直接费”)与DZB文件(“税前造价”)不一致",
            "规费税金清单中序号[3]税金的费率(“3”)与DZB文件(“9”)不一致");
    }
}
