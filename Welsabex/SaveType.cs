namespace Welsabex
{
    /// <summary>
    /// What the database window does with changes when it closes.
    /// </summary>
    public enum SaveType
    {
        NeverSave,

        AlwaysSave,

        AskBeforeSave
    }
}
