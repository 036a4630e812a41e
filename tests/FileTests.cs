/*
 * Checks what ReadXML2 makes of the sample tender and bid XML files. That covers the list of unit,
 * single-work and project rows, their id links and rolled-up totals, and the lock fields. It also
 * checks the save/load round trip of a DZB file and the refusal of a binary record that names a
 * type. Last, it checks the file layout CryptoHelp.EncryptFile writes. Tests that change input
 * write it to a temp file first, so the shared samples stay untouched.
 */
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Security.Cryptography;
using Code.DOF;
using Xunit;

// What GetFileData and CreateFile do with the file that their dialog picks.
public class FileTests
{
    [Fact]
    public void TenderParsesIntoUnitSingleWorkAndProjectWithTotalsRolledUp()
    {
        DanXiang tender = Data.Tender();
        // Rows come in the order unit, single work, project. Only the unit row has a code, and the
        // other rows get "-".
        Assert.Equal(new[] { "GC01", "-", "-" }, tender.ZBFile.Select(g => g.GCNUM));
        Assert.Equal(new[] { "土建", "主楼", "办公楼" }, tender.ZBFile.Select(g => g.GCName));
        // FID points at the parent's CID: the unit's FID 3 is the single work's CID, whose FID 1
        // is the project's CID, and the project's FID is 0.
        Assert.Equal(new[] { -1, 3, 1 }, tender.ZBFile.Select(g => g.CID));
        Assert.Equal(new[] { 3, 1, 0 }, tender.ZBFile.Select(g => g.FID));
        // Every row, project row included, carries the same total 1168 and bill fee 850, since one
        // unit makes up the whole project.
        Assert.All(tender.ZBFile, g => Assert.Equal("1168", g.ZBJ));
        Assert.All(tender.ZBFile, g => Assert.Equal("850", g.ZFBFXF));
        GCDO unit = tender.ZBFile[0];
        Assert.Equal("一+二+三+四+五", unit.ZBJJC);
        Assert.Equal("30", unit.SafeCSF);
        Assert.Equal(new[] { "1", "2" }, unit.FbfxList.Select(f => f.XuHao));
        Assert.Equal(new[] { "一般土建", "建筑装饰" }, unit.FbfxList.Select(f => f.DEZMList[0].ZYLB));
        Assert.Equal(new[] { "1", "1.1", "1.2", "1.3", "2", "2.1" }, unit.CsxmList.Select(c => c.XuHao));
        Assert.Equal(new[] { 1, 1, 4 }, unit.QTXMList.Select(q => q.TheType));
        // A tender fills only Z_ZBLocks, and its bid list stays empty.
        Assert.Equal("广", tender.LeiXing);
        Assert.Equal("1001", tender.Z_ZBLocks);
        Assert.Equal("", tender.T_ZBLocks);
        Assert.Empty(tender.TBFile);
    }

    [Fact]
    public void MeasureUnitPriceAndTotalAreReadFromTheirOwnFields()
    {
        string path = Path.GetTempFileName();
        // Row 2.1 gains a unit price and quantity 2 of its own, so the test shows price and total
        // come from separate attributes.
        File.WriteAllText(path, File.ReadAllText(Data.Path("tender.zbs")).Replace("数量=\"1\" 综合合价=\"20\"", "数量=\"2\" 综合单价=\"10\" 综合合价=\"20\""));
        CSXMDO row = ReadXML2.JieXiXml(path, "ZB").ZBFile[0].CsxmList[5];
        Assert.Equal("10", row.ZHDJ);
        Assert.Equal("20", row.ZHHJ);
    }

    [Fact]
    public void BidParsesIntoTheBidListWithItsLocks()
    {
        DanXiang bid = ReadXML2.JieXiXml(Data.Path("bid.tbs"), "TB");
        Assert.Empty(bid.ZBFile);
        // Bid rows get their own ids (single work 4), and the tender's lock moves to T_ZBLocks
        // beside the bid's T_TBLocks.
        Assert.Equal(new[] { -1, 4, 1 }, bid.TBFile.Select(g => g.CID));
        Assert.Equal("1001", bid.T_ZBLocks);
        Assert.Equal("", bid.Z_ZBLocks);
        Assert.Equal("2002", bid.T_TBLocks);
        Assert.Equal("2026-01-20 10:00:00", bid.T_TBHCTime);
    }

    [Fact]
    public void UnitsWithoutACodeAreNumberedAcrossTheProject()
    {
        string xml = "<?xml version=\"1.0\"?><建设项目 项目名称=\"p\">"
            + "<单项工程 单项工程名称=\"a\"><单位工程 单位工程名称=\"u1\" 清单专业=\"建筑\" 定额专业=\"建筑装饰\"/><单位工程 单位工程名称=\"u2\" 工程代号=\"X9\" 清单专业=\"建筑\" 定额专业=\"建筑装饰\"/></单项工程>"
            + "<单项工程 单项工程名称=\"b\"><单位工程 单位工程名称=\"u3\" 清单专业=\"安装\" 定额专业=\"安装\"/></单项工程></建设项目>";
        string path = Path.GetTempFileName();
        File.WriteAllText(path, xml);
        // Units without 工程代号 get GC01, GC02 in project order, skipping X9, which keeps its own
        // code. Each single work's "-" row follows its units, and the project row comes last.
        Assert.Equal(new[] { "GC01", "X9", "-", "GC02", "-", "-" }, ReadXML2.JieXiXml(path, "ZB").ZBFile.Select(g => g.GCNUM));
    }

    [Fact]
    public void DzbFileGivesTheRecordBack()
    {
        DanXiang tender = Data.Tender();
        tender.Z_ZBLocks = "1001,3003";
        string path = Path.GetTempFileName();
        ReadXML2.SaveFile(path, tender);
        DanXiang loaded = ReadXML2.LoadFile(path);
        // Comparing the JSON of both records checks every field, the comma-joined lock list
        // included.
        Assert.Equal(ReadXML2.JSONSerializeObject(tender), ReadXML2.JSONSerializeObject(loaded));
    }

    [Fact]
    public void DzbFileWhoseRecordNeedsATypeIsRefused()
    {
        string path = Path.GetTempFileName();
        // A gzip stream whose binary record names a type (ResultDO here) must be refused by
        // LoadFile with SerializationException.
        using (FileStream fs = File.Create(path))
        using (GZipStream gs = new GZipStream(fs, CompressionMode.Compress))
            new BinaryFormatter().Serialize(gs, new ResultDO());
        Assert.Throws<SerializationException>(() => ReadXML2.LoadFile(path));
    }

    [Fact]
    public void EncryptedFileDecryptsBackWithThePassword()
    {
        string source = Data.Path("bid.tbs");
        string target = Path.GetTempFileName();
        CryptoHelp.EncryptFile(source, target, "YOUR_FILE_ENCRYPTION_KEY");
        byte[] plain = File.ReadAllBytes(source);
        byte[] stored = File.ReadAllBytes(target);
        // The first 16 bytes are the salt, so the cipher text starts at 16 and must differ from
        // the plain bytes.
        Assert.NotEqual(plain, stored.Skip(16).Take(plain.Length));

        byte[] salt = stored.Take(16).ToArray();
        using (Rfc2898DeriveBytes kdf = new Rfc2898DeriveBytes("YOUR_FILE_ENCRYPTION_KEY", salt, 10000))
        using (Aes aes = Aes.Create())
        {
            // Key then IV must be drawn in the same order as EncryptFile. Each GetBytes call
            // continues the derived stream, so swapping them gives other bytes.
            aes.Key = kdf.GetBytes(32);
            aes.IV = kdf.GetBytes(16);
            byte[] decrypted = aes.CreateDecryptor().TransformFinalBlock(stored, 16, stored.Length - 16);
            Assert.Equal(plain, decrypted);
        }
    }

    [Fact]
    public void EncryptingAMissingFileRaisesCryptoHelpException()
    {
        string missing = Path.Combine(Path.GetTempPath(), "missing-" + System.Guid.NewGuid() + ".xml");
        CryptoHelpException ex = Assert.Throws<CryptoHelpException>(() => CryptoHelp.EncryptFile(missing, Path.GetTempFileName(), "k"));
        // The wrapped exception keeps the inner message, so the missing file's name appears in it.
        Assert.Contains("missing-", ex.Message);
    }
}
