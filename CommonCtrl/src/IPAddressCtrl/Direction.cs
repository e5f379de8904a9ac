namespace CommonCtrl.IPAddressCtrl
{
    /// <summary>
    /// Specifies the direction that the method will progress through the fields.
    /// </summary>
    enum Direction
    {
        /// <summary>
        /// Progress forward.
        /// </summary>
        Forward,

        /// <summary>
        /// Progress reverse
        /// </summary>
        Reverse
    }
}
