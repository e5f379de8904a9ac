using Common.Resource;
using Xunit;

public class ResourceTests
{
    [Fact]
    public void EachResourceClassReadsItsText()
    {
        Assert.Equal("挡位值", Resource.JumpValue);
        Assert.Equal("尚未实现此类型数据解析", Resource1.ThrowDataTypeNotImplement);
        Assert.Equal("Devprt voice format", Resource2.devPrtVoice);
        Assert.Equal("A1099MLogNLogDPT1", ResourceN.A1099MLogNLogDPT1);
        Assert.Equal(1, Resource.bramedor_image.Width);
        Assert.Equal(1, Resource.bramedor_icon.Width);
    }

    [Fact]
    public void WindowReadsItsComponentResources()
    {
        Assert.NotNull(new CommonCtrl.ToLeftRightPanel().BackgroundImage);
    }
}
