/*
 * Forwards camera control callbacks to .NET events. AxLVCamEventMulticaster, typed as a
 * CAMCTRLLib._DLVCamEvents, receives each callback and packs its arguments into one of three small
 * argument classes. It passes that object to the matching internal Raise method of the AxLVCam it
 * was built with, which invokes the event with the AxLVCam as sender. The AxLVCam must be supplied
 * at construction, before any callback arrives.
 */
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
        public int id;
    }

    public class _DLVCamEvents_CamCmdReplyEvent
    {
        public _DLVCamEvents_CamCmdReplyEvent(String response)
        {
            this.response = response;
        }
        public String response;
    }

    public class _DLVCamEvents_ResourceChangedEvent
    {
        public _DLVCamEvents_ResourceChangedEvent(String resource, Object value)
        {
            this.resource = resource;
            this.value = value;
        }
        public String resource;
        /// <summary>
        /// Passed through as given, possibly null; its runtime type is whatever the callback
        /// supplied.
        /// </summary>
        public Object value;
    }

    public class AxLVCam
    {
        public event EventHandler<_DLVCamEvents_CamCmdReplyEvent> OnCamCmdReply;
        public event EventHandler<_DLVCamEvents_CameraEventEvent> OnCameraEvent;
        public event EventHandler<_DLVCamEvents_ResourceChangedEvent> OnResourceChanged;

        /// <summary>
        /// Internal, so only code in this assembly, such as the multicaster, can raise these
        /// events.
        /// </summary>
        internal void RaiseOnCamCmdReply(Object sender, _DLVCamEvents_CamCmdReplyEvent e)
        {
            // With no subscribers the null-conditional call does nothing. Otherwise handlers run
            // synchronously in subscription order, and an exception from one stops the rest and
            // reaches the caller.
            this.OnCamCmdReply?.Invoke(sender, e);
        }

        internal void RaiseOnCameraEvent(Object sender, _DLVCamEvents_CameraEventEvent e)
        {
            this.OnCameraEvent?.Invoke(sender, e);
        }

        internal void RaiseOnResourceChanged(Object sender, _DLVCamEvents_ResourceChangedEvent e)
        {
            this.OnResourceChanged?.Invoke(sender, e);
        }
    }


    [ClassInterface(ClassInterfaceType.None)]     // To prevent generation of class interface and so reduce the number of exposed interfaces
    public class AxLVCamEventMulticaster : CAMCTRLLib._DLVCamEvents
    {
        /// <summary>
        /// Set once in the constructor; if it is null, every callback below throws a
        /// NullReferenceException.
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
            // Handlers receive the AxLVCam as sender, not this multicaster.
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
