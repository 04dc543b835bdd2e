// Stand-in for Gunz.exe, the game that GameLauncher.StartGame starts: it only says that it started, and where.
class Gunz
{
    static void Main()
    {
        System.Console.WriteLine("Gunz.exe started in " + System.IO.Directory.GetCurrentDirectory());
    }
}
