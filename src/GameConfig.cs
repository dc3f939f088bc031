/// <summary>
/// Holds two compile-time integer constants for the game's settings.
/// </summary>
public static class GameConfig
{
    public const int GAMETYPE = 3;
    public const int LevelSpeed = 10;
}
