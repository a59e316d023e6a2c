// The start for machines without the joystick: plugs the joystick stand-in into HidSharp, then
// runs the program's own Main.
using System;
using System.Reflection;

namespace FFBJoystick.Standin
{
    internal static class Start
    {
        [STAThread]
        private static void Main()
        {
            JoystickDevice.PlugIn();
            Assembly.Load("FFBJoystick-Config").EntryPoint.Invoke(null, null);
        }
    }
}
