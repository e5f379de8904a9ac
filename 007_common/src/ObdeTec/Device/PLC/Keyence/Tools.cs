namespace ObdeTec.Device.PLC.Keyence
{
    /// <summary>
    /// Empty helper class with no members.
    /// </summary>
    class Tools
    {
    }
}
