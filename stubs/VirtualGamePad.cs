// Stand-in for the Xbox 360 controller, which these machines do not have. It is not rebuilt: a
// virtual game controller is attached to SDL (libSDL2-2.0.so.0, the library MonoGame loads), so
// MonoGame registers it as PlayerIndex.One and the game's own GamePad.GetState reads it. The
// keyboard drives it through an SDL event watch, which also sees keys while TextHalt holds a
// frame; tests hold its buttons, sticks and triggers directly.
using System;
using System.Runtime.InteropServices;

namespace IceCream
{
    public static class VirtualGamePad
    {
        // SDL's game controller order, which SDL's mapping of a virtual controller follows.
        public enum Button { A, B, X, Y, Back, BigButton, Start, LeftStick, RightStick, LeftShoulder, RightShoulder, DPadUp, DPadDown, DPadLeft, DPadRight }
        public enum Axis { LeftX, LeftY, RightX, RightY, LeftTrigger, RightTrigger }

        const string Sdl = "libSDL2-2.0.so.0";
        const int SDL_JOYSTICK_TYPE_GAMECONTROLLER = 1;
        const uint SDL_KEYDOWN = 0x300, SDL_KEYUP = 0x301;

        delegate int EventFilter(IntPtr userdata, IntPtr sdlEvent);

        [DllImport(Sdl)] static extern int SDL_JoystickAttachVirtual(int type, int naxes, int nbuttons, int nhats);
        [DllImport(Sdl)] static extern IntPtr SDL_JoystickOpen(int deviceIndex);
        [DllImport(Sdl)] static extern int SDL_JoystickSetVirtualButton(IntPtr joystick, int button, byte value);
        [DllImport(Sdl)] static extern int SDL_JoystickSetVirtualAxis(IntPtr joystick, int axis, short value);
        [DllImport(Sdl)] static extern void SDL_AddEventWatch(EventFilter filter, IntPtr userdata);

        static IntPtr joystick;
        static readonly EventFilter keyWatch = OnKey;

        /// <summary>
        /// Attaches the controller. SDL must be initialised first, which the Game constructor does.
        /// </summary>
        public static void Attach()
        {
            joystick = SDL_JoystickOpen(SDL_JoystickAttachVirtual(SDL_JOYSTICK_TYPE_GAMECONTROLLER, 6, 15, 0));
            Move(Axis.LeftTrigger, 0);
            Move(Axis.RightTrigger, 0);
            SDL_AddEventWatch(keyWatch, IntPtr.Zero);
        }

        public static void Hold(Button button, bool down)
        {
            SDL_JoystickSetVirtualButton(joystick, (int)button, (byte)(down ? 1 : 0));
        }

        /// <summary>
        /// Sets an axis as GamePad.GetState reads it: sticks from -1 to 1 with up positive,
        /// triggers from 0 to 1. SDL's y axes point down and its triggers rest at -32768.
        /// </summary>
        public static void Move(Axis axis, float value)
        {
            if (axis == Axis.LeftTrigger || axis == Axis.RightTrigger)
                value = value * 2 - 1;
            else if (axis == Axis.LeftY || axis == Axis.RightY)
                value = -value;
            SDL_JoystickSetVirtualAxis(joystick, (int)axis, (short)(value < 0 ? value * 32768 : value * 32767));
        }

        // Keys by SDL scancode: Enter Start, arrows the D-pad, A B X Y their buttons, Backspace
        // Back, Home the big button, Q and E the shoulders, Z and C the triggers, I J K L the
        // right stick and keypad 8 4 2 6 the left stick.
        static int OnKey(IntPtr userdata, IntPtr sdlEvent)
        {
            uint type = (uint)Marshal.ReadInt32(sdlEvent);
            if (type != SDL_KEYDOWN && type != SDL_KEYUP)
                return 1;
            bool down = type == SDL_KEYDOWN;
            float tilt = down ? 1 : 0;
            switch (Marshal.ReadInt32(sdlEvent, 16))
            {
                case 40: Hold(Button.Start, down); break;
                case 82: Hold(Button.DPadUp, down); break;
                case 81: Hold(Button.DPadDown, down); break;
                case 80: Hold(Button.DPadLeft, down); break;
                case 79: Hold(Button.DPadRight, down); break;
                case 4: Hold(Button.A, down); break;
                case 5: Hold(Button.B, down); break;
                case 27: Hold(Button.X, down); break;
                case 28: Hold(Button.Y, down); break;
                case 42: Hold(Button.Back, down); break;
                case 74: Hold(Button.BigButton, down); break;
                case 20: Hold(Button.LeftShoulder, down); break;
                case 8: Hold(Button.RightShoulder, down); break;
                case 29: Move(Axis.LeftTrigger, tilt); break;
                case 6: Move(Axis.RightTrigger, tilt); break;
                case 12: Move(Axis.RightY, tilt); break;
                case 14: Move(Axis.RightY, -tilt); break;
                case 13: Move(Axis.RightX, -tilt); break;
                case 15: Move(Axis.RightX, tilt); break;
                case 96: Move(Axis.LeftY, tilt); break;
                case 90: Move(Axis.LeftY, -tilt); break;
                case 92: Move(Axis.LeftX, -tilt); break;
                case 94: Move(Axis.LeftX, tilt); break;
            }
            return 1;
        }
    }
}
