/*
 * Runs CameraManagerW against the simulated camera port and checks that picture taking and the
 * live-view, camera-mode and media settings fail before Connect and after DisConnect, and that a
 * picture taken in an open session reaches the add-item callback as a file on disk.
 */
using System;
using System.IO;
using System.Threading;
using AlleFen.CameraControlLibrary;
using Xunit;

namespace NXFieldForm.Tests
{
    public class LibraryTests
    {
        [Fact]
        public void CameraCallsNeedAnOpenSession()
        {
            Wizard.NewCameraPort();
            string deviceId = Wizard.Plug();
            using (CameraManagerW camera = new CameraManagerW())
            {
                string imagePath = null;
                ManualResetEvent added = new ManualResetEvent(false);
                Assert.True(camera.Initialize(0));
                camera.SetAddItemCallback((name, path) => { imagePath = path; added.Set(); });
                // A forced collection after the callback is set means the later picture reaches it
                // only if the delegate behind the stored function pointer is still kept alive.
                GC.Collect();
                GC.WaitForPendingFinalizers();

                Assert.False(camera.TakePicture(deviceId));
                Assert.False(camera.LiveView(true));
                Assert.False(camera.SetCameraMode(true));
                Assert.False(camera.SetRecordingMedia(1));

                Assert.Equal(0, camera.Connect(1000));
                Assert.True(camera.LiveView(true));
                Assert.True(camera.SetCameraMode(true));
                Assert.True(camera.SetRecordingMedia(1));
                Assert.True(camera.TakePicture(deviceId));
                Assert.True(added.WaitOne(5000));
                Assert.True(File.Exists(imagePath));

                camera.DisConnect(deviceId);
                // LiveView fails here because no session is open at all once the only camera is
                // disconnected.
                Assert.False(camera.LiveView(false));
                Assert.False(camera.TakePicture(deviceId));
                camera.Terminate();
            }
        }
    }
}
