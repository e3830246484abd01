/*
 * Captures the pave scene as photo.jpg and passes the path to the native save-to-album call; a
 * null path skips the save.
 */
using lantalix.strange.scene3d;
using strange.extensions.command.impl;

namespace lantalix.strange.command
{
    public class Save2PhotoCmd : Command
    {
        public override void Execute()
        {
            string path = PaveModel.Instance.Capture("photo.jpg");
            if (path != null)
            {
                IOsReciveObj.Instance.Save2Photo(path);
            }
        }
    }
}
