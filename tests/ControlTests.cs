/*
 * Calls the control SoftSecuritys through the members a page script uses. These are the machine
 * code, the dongle counter and driver status, the COM safety-option handshake, JianCe and
 * CreateFile. JianCe takes a whole DanXiang as JSON and returns a JSON list of ResultDO, so the
 * helper here serializes with ReadXML2 and deserializes with Json.NET. The key tests expect the
 * answers given when no dongle is present.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Code.DOF;
using LORVALIN.Securitys;
using LorvaLin.SoftSecurityActiveX;
using Newtonsoft.Json;
using Xunit;

// The jobs of the control, called as the page's script calls them.
public class ControlTests
{
    [Fact]
    public void MachineCodeIsSixteenCharactersAndStable()
    {
        SoftSecuritys control = new SoftSecuritys();
        string code = control.GetMachineCode;
        // The machine code is 16 characters long, and two reads on the same control give the same
        // value.
        Assert.Equal(16, code.Length);
        Assert.Equal(code, control.GetMachineCode);
    }

    [Fact]
    public void WithoutAKeyCurrentIsMinusOneAndDriverStatusIsReported()
    {
        SoftSecuritys control = new SoftSecuritys();
        // With no dongle both the control and WebAppSecuritys report "-1", and CheckVersion
        // reports "0".
        Assert.Equal("-1", control.GetCurrent);
        Assert.Equal("-1", new WebAppSecuritys("lorvalin").GetProductCurrentNo);
        Assert.Equal("0", control.CheckVersion);
    }

    [Fact]
    public void DogInfoDecodesTheThirteenInfoBytes()
    {
        NewGrandDog._DogInfo info = new NewGrandDog._DogInfo();
        // Bytes 0–3 are read little-endian, so 1 + 2·256 gives serial 513. Bytes 4–7 give 0x2710 =
        // 10000. Byte 8 is the type, and bytes 9–12 are the ASCII model.
        info.Init(new byte[] { 1, 2, 0, 0, 0x10, 0x27, 0, 0, 2, (byte)'G', (byte)'D', (byte)'0', (byte)'8' });
        Assert.Equal(513u, info.SerialNumber);
        Assert.Equal(10000u, info.CurrentNumber);
        Assert.Equal(2, info.DogType);
        Assert.Equal("GD08", info.Model);
    }

    [Fact]
    public void SafetyOptionsAnswerScriptingAndInitialising()
    {
        SoftSecuritys control = new SoftSecuritys();
        int supported = 0, enabled = 0;
        // 00020400-… is IDispatch and 37D84F60-… is IPersistPropertyBag. Both report supported
        // options 3 (bits 1 and 2). IDispatch has bit 1 enabled and the property bag has bit 2.
        Guid dispatch = new Guid("00020400-0000-0000-C000-000000000046");
        Assert.Equal(0, control.GetInterfaceSafetyOptions(ref dispatch, ref supported, ref enabled));
        Assert.Equal(3, supported);
        Assert.Equal(1, enabled);
        Guid bag = new Guid("37D84F60-42CB-11CE-8135-00AA004BB851");
        Assert.Equal(0, control.GetInterfaceSafetyOptions(ref bag, ref supported, ref enabled));
        Assert.Equal(2, enabled);
        // Setting the bag's own bit returns S_OK, while asking IDispatch for both bits returns
        // E_FAIL (0x80004005).
        Assert.Equal(0, control.SetInterfaceSafetyOptions(ref bag, 2, 2));
        Assert.Equal(unchecked((int)0x80004005), control.SetInterfaceSafetyOptions(ref dispatch, 3, 3));
        Guid other = Guid.NewGuid();
        // Any other interface ID returns E_NOINTERFACE (0x80004002).
        Assert.Equal(unchecked((int)0x80004002), control.GetInterfaceSafetyOptions(ref other, ref supported, ref enabled));
    }

    static List<ResultDO> JianCe(DanXiang dx, string selType)
    {
        // SelType picks the check: "1" tender, "2" bid against tender, "3" bid against tender plus
        // the on-site rules.
        dx.SelType = selType;
        dx.IsValidate = Data.Rules(2);
        return JsonConvert.DeserializeObject<List<ResultDO>>(new SoftSecuritys().JianCe(ReadXML2.JSONSerializeObject(dx)));
    }

    [Fact]
    public void CheckTenderReturnsFindingsOfItsUnitWork()
    {
        DanXiang tender = Data.Tender();
        // A second unit for this bill row gives the one finding, and the result is still keyed by
        // the unit's code GC01.
        Data.Unit(tender.ZBFile).FbfxList[1].DanWei = "平米";
        ResultDO result = Assert.Single(JianCe(tender, "1"));
        Assert.Equal("GC01", result.GCNUM);
        Data.AssertFindings(result, "分部分项表清单序号[2]单位不唯一");
    }

    [Fact]
    public void CheckBidComparesItWithTheTender()
    {
        DanXiang bid = Data.Bid();
        Data.Unit(bid.TBFile).FbfxList[0].TheName = "场地平整";
        ResultDO result = Assert.Single(JianCe(bid, "2"));
        Data.AssertFindings(result, "分部分项表清单序号[1]名称与DZB文件不一致，当前为“场地平整”，DZB文件为“平整场地”");
    }

    [Fact]
    public void CheckOnSiteMergesBidAndOnSiteFindingsPerUnitWork()
    {
        DanXiang bid = Data.Bid();
        GCDO unit = Data.Unit(bid.TBFile);
        // The name change gives the bid finding and the price 130 gives the on-site finding. Both
        // land in one result, bid first, which is why index 1 holds the price message.
        unit.FbfxList[0].TheName = "场地平整";
        unit.RCJList[0].DJ = "130";
        ResultDO result = Assert.Single(JianCe(bid, "3"));
        Assert.Equal("未通过", result.Result);
        Assert.Equal(2, result.FalseList.Count);
        Assert.Contains("人材机库材料编码[00010101]单价应等于'120'，当前为“130”", result.FalseList[1]);
    }

    [Fact]
    public void CreateFileLeavesAFileThatTheControlDidNotOpenUntouched()
    {
        string path = System.IO.Path.GetTempFileName();
        System.IO.File.Copy(Data.Path("bid.tbs"), path, true);
        DanXiang bid = ReadXML2.JieXiXml(path, "TB");
        bid.FilePath = path;
        bid.SelType = "2";
        // The lock and company are set the way the page sends them. The call must still fail, with
        // a message starting "下载失败", because this control never opened the file.
        bid.SuoManager = new SuoManagerDO { InterLock = "3003", CompanyName = "甲公司" };
        bid.MachineCode = "ABCDEF0123456789";
        Assert.StartsWith("下载失败", new SoftSecuritys().CreateFile(ReadXML2.JSONSerializeObject(bid)));
        // The temp copy must keep exactly the sample's bytes after the failed call.
        Assert.Equal(System.IO.File.ReadAllBytes(Data.Path("bid.tbs")), System.IO.File.ReadAllBytes(path));
    }
}
