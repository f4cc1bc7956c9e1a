// Stand-in for the Unity player: the start.
public static class Player
{
    public static void Main(string[] args)
    {
    }
}
