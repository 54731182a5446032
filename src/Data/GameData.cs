namespace Sup.Data
{
    /// <summary>
    /// The base of every data type that is stored on its own and can be referenced through a
    /// GameDataReference. It has no members, so each subtype stores its own tags only.
    /// </summary>
    public abstract class GameData
    {
    }
}
