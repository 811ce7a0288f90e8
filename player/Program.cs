using System;

// The start: does the engine player's part and nothing of the game's.
static class Program
{
    static int Main(string[] args)
    {
        Console.WriteLine("start: not wired yet");
        return 0;
    }
}
