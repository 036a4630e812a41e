using System;
using LorvaLin.SoftSecurityActiveX;
using Xunit;

public class ControlTests
{
    [Fact]
    public void MachineCodeIsSixteenCharactersAndStable()
    {
        SoftSecuritys control = new SoftSecuritys();
        string code = control.GetMachineCode;
        Assert.Equal(16, code.Length);
        Assert.Equal(code, control.GetMachineCode);
    }
}
