using System.IO;
using System.Linq;
using Code.DOF;
using Xunit;

// Loads the sample tender and bid files and builds rule settings that the clean data keeps.
static class Data
{
    public const string Fail = "<span class=\"r_f\">★</span>";

    // A failed result with exactly these findings, in any order; a finding without markup gets the ★ prefix.
    public static void AssertFindings(ResultDO result, params string[] expected)
    {
        Assert.Equal("未通过", result.Result);
        Assert.Equal(expected.Select(e => e.StartsWith("<") ? e : Fail + e).OrderBy(e => e), result.FalseList.OrderBy(e => e));
    }

    public static string Path(string name)
    {
        return System.IO.Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "data", name);
    }

    public static DanXiang Tender()
    {
        return ReadXML2.JieXiXml(Path("tender.zbs"), "ZB");
    }

    // The bid with the tender beside it, as the page passes both.
    public static DanXiang Bid()
    {
        DanXiang bid = ReadXML2.JieXiXml(Path("bid.tbs"), "TB");
        bid.ZBFile = Tender().ZBFile;
        return bid;
    }

    public static GCDO Unit(System.Collections.Generic.List<GCDO> file)
    {
        return file.Single(g => g.GCNUM == "GC01");
    }

    // Every rule at one level, with the rates and bases of the sample files.
    public static IsValidateDO Rules(int level)
    {
        IsValidateDO v = new IsValidateDO();
        foreach (var p in typeof(IsValidateDO).GetProperties().Where(p => p.PropertyType == typeof(int) && p.Name.Contains("IsVal")))
            p.SetValue(v, level);
        v.ZB_AQWM_FL1 = 2.3; v.ZB_AQWM_JC1 = "分部分项工程费";
        v.ZB_GF_FL = 3.3; v.ZB_GF_JC = "人工费+机械费,人工费";
        v.ZB_SJ_FL1 = 9; v.ZB_SJ_FL2 = 3; v.ZB_SJ_JC1 = "税前造价"; v.ZB_SJ_JC2 = "直接费";
        v.SXJ_GLFLR_GLFJC1 = "人工费+机械费"; v.SXJ_GLFLR_LRJC1 = "人工费+机械费"; v.SXJ_GLFLR_GLFL1 = 15; v.SXJ_GLFLR_LRFL1 = 10;
        v.IsValidate_SXJ_CSXMList.Add(new IsValidate_SXJ_CSXMDO { QDZY = "建筑", DEZY = "建筑装饰", XH = "1.1", JC = "分部分项工程费", FL = 1.5, IsVal = level });
        v.IsValidate_SXJ_RCJRGFList.Add(new IsValidate_SXJ_RCJDO { BianMa = "00010101", DJ = 120, IsVal = level });
        v.IsValidate_SXJ_RCJCLList.Add(new IsValidate_SXJ_RCJDO { BianMa = "01010101", DJ = 4000, SXJ = 4500, IsVal = level });
        return v;
    }
}
