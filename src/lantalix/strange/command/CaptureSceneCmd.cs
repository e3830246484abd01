/*
 * Asks PaveModel to capture the scene under the fixed file name capture.jpg, synchronously.
 */
using lantalix.strange.scene3d;
using strange.extensions.command.impl;

namespace lantalix.strange.command
{
    public class CaptureSceneCmd : Command
    {
        public override void Execute()
        {
            PaveModel.Instance.Capture("capture.jpg");
        }
    }
}
