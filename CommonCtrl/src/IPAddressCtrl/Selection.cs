namespace CommonCtrl.IPAddressCtrl
{
    /// <summary>
    /// Specifies the type of selection when a field is entered.
    /// </summary>
    enum Selection
    {
        /// <summary>
        /// No selection.
        /// </summary>
        None,

        /// <summary>
        /// Select all.
        /// </summary>
        All
    }
}
