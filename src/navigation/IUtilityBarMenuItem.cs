using System;

namespace UIFramework.WinDesk.Menu
{
    /// Represents an item in the menu displayed on the 'operator bar' at the side of the screen.
    ///<remarks>
    /// The selected icon needs to be a different image instance to the standard icon.
    ///</remarks>
    public interface IUtilityBarMenuItem
    {
        /// <summary>
        /// <seealso cref="Win10MenuItem"/>, <seealso cref="Win8MenuItem"/> and other supported toolkit-specific types.
        /// </summary>
        object StandardIcon { get; }
        /// <summary>
        /// <seealso cref="Win10MenuItem"/>, <seealso cref="Win8MenuItem"/> and other supported toolkit-specific types.
        /// </summary>
        object SelectedIcon { get; }
        string Label { get; }
        /// <summary>
        /// Available is the only member callers can change through this interface.
        /// </summary>
        bool Available { get; set; }
        /// <summary>
        /// Nothing here guarantees OnSelected is non-null, so invoke it with a null check.
        /// </summary>
        Action OnSelected { get; }
    }
}
