namespace AxCAMCTRLLib
{
    using System.Runtime.InteropServices;
    using System;

    // Simple Event class that client can use instead of System.EventArgs
    public class _DLVCamEvents_CameraEventEvent
    {
        /// Initialize as Managed class
        public _DLVCamEvents_CameraEventEvent(int id)
        {
            this.id = id;
        }
        /// <summary>
        /// The id is kept exactly as the control sent it, with no range check.
        /// </summary>
        public int id;
    }


    [ClassInterface(ClassInterfaceType.None)]     // To prevent generation of class interface and so reduce the number of exposed interfaces
    public class AxLVCamEventMulticaster : CAMCTRLLib._DLVCamEvents
    {
        /// <summary>
        /// Every notification is forwarded through this reference, so a null parent throws on the
        /// first event.
        /// </summary>
        private AxLVCam parent;

        /// Initialize
        public AxLVCamEventMulticaster(AxLVCam parent)
        {
            this.parent = parent;
        }
        public virtual void CamCmdReply(String response)
        {
            _DLVCamEvents_CamCmdReplyEvent _CamCmdReplyEvent_event = new _DLVCamEvents_CamCmdReplyEvent(response);
            // The control, not this sink, is passed as sender, so handlers on the form see the
            // object they subscribed to.
            parent.RaiseOnCamCmdReply(parent, _CamCmdReplyEvent_event);
        }

        public virtual void CameraEvent(int id)
        {
            _DLVCamEvents_CameraEventEvent _CameraEventEvent_event = new _DLVCamEvents_CameraEventEvent(id);
            parent.RaiseOnCameraEvent(parent, _CameraEventEvent_event);
        }

        public virtual void ResourceChanged(String resource, Object value)
        {
            _DLVCamEvents_ResourceChangedEvent _ResourceChangedEvent_event = new _DLVCamEvents_ResourceChangedEvent(resource, value);
            parent.RaiseOnResourceChanged(parent, _ResourceChangedEvent_event);
        }

    }  // AxLVCamEventMulticaster
}  // namespace AxCAMCTRLLib
