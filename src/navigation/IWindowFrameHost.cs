namespace UIFramework.WinDesk.Menu
{
    /// <summary>
    /// A backstop interface for important UI operations that update the frame or other views.
    /// </summary>
    public interface IWindowFrameHost
    {
        void Edit();
        void Cancel();
        void Save();
        void Refresh();
        /// <summary>
        /// IsTopLevelView and IsBackSupportingView on IUtilityBarSupport decide whether the Back
        /// button shows.
        /// </summary>
        void UpdateBackVisibility();
        void UpdateButtonVisibility();
        void RefreshBoundProperties();
    }
}
