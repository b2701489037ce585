// Stand-in for the camera control's type library: the event interface the sink implements.
namespace CAMCTRLLib
{
    using System;

    public interface _DLVCamEvents
    {
        void CamCmdReply(String response);
        void CameraEvent(int id);
        void ResourceChanged(String resource, Object value);
    }
}
