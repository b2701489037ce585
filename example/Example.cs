// Plays the camera control: a form's handlers, then events fired into the sink.
#:project ../src/CAMCTRLLib.csproj
using AxCAMCTRLLib;

var cam = new AxLVCam();
cam.OnCamCmdReply += (s, e) => Console.WriteLine($"reply {e.response}");
cam.OnCameraEvent += (s, e) => Console.WriteLine($"event {e.id}");
cam.OnResourceChanged += (s, e) => Console.WriteLine($"{e.resource} = {e.value}");

var sink = new AxLVCamEventMulticaster(cam);
sink.CamCmdReply("OK");
sink.CameraEvent(3);
sink.ResourceChanged("Exposure", 20);
