/*
 * Starts App through PhoneScreen.Run, reading from and writing to the console.
 */
using System;
using StandIn.Screen;

namespace Myapp.Console
{
    public static class Program
    {
        public static void Main() => PhoneScreen.Run(() => new App(), System.Console.In, System.Console.Out);
    }
}
