/*
 * Checks that each call into an AxLVCamEventMulticaster raises the matching event on the control
 * it wraps, with the same arguments. Each test subscribes one recording handler, fires one call
 * into the sink, then compares what was recorded.
 */
#:package xunit.v3@3.2.2
#:project ../src/CAMCTRLLib.csproj
using AxCAMCTRLLib;
using Xunit;

public class SinkTests
{
    /// <summary>
    /// xUnit builds a new class instance per test, so each test gets a fresh control and an empty
    /// list.
    /// </summary>
    private readonly AxLVCam cam = new AxLVCam();
    private readonly List<object?> got = new List<object?>();

    [Fact]
    public void CommandReplyReachesHandlerWithControlAsSender()
    {
        this.cam.OnCamCmdReply += (s, e) => this.got.AddRange(new[] { s, e.response });
        new AxLVCamEventMulticaster(this.cam).CamCmdReply("OK");
        Assert.Equal(new object[] { this.cam, "OK" }, this.got);
    }

    [Fact]
    public void CameraEventKeepsIdAsSent()
    {
        this.cam.OnCameraEvent += (s, e) => this.got.Add(e.id);
        new AxLVCamEventMulticaster(this.cam).CameraEvent(-7);
        Assert.Equal(new object[] { -7 }, this.got);
    }

    [Fact]
    public void ResourceChangeCarriesNameAndValue()
    {
        this.cam.OnResourceChanged += (s, e) => this.got.AddRange(new[] { e.resource, e.value });
        new AxLVCamEventMulticaster(this.cam).ResourceChanged("Gain", 3.5);
        Assert.Equal(new object[] { "Gain", 3.5 }, this.got);
    }

    [Fact]
    public void EventWithNoHandlerIsIgnored()
    {
        var sink = new AxLVCamEventMulticaster(this.cam);
        // Record.Exception returns null only if nothing throws.
        Assert.Null(Record.Exception(() => { sink.CamCmdReply("x"); sink.CameraEvent(1); sink.ResourceChanged("r", 0); }));
    }
}
