namespace UIFramework.WinDesk.Menu
{
    /// <summary>
    /// Declares the characteristics for the main pages of a Host UI application, for integration with appropriate utility bar operations.
    /// </summary>
    public interface IUtilityBarSupport
    {
        /// <summary>
        /// Top-level pages should not show a 'Back' button.
        /// <p>This includes "IsMenuPage"</p>
        /// </summary>
        bool IsTopLevelView { get; }

        /// <summary>
        /// Back-supporting pages should show a 'Back' button.
        /// <p>This includes "IsDynamicPage" and "IsWizardPage"</p>
        /// </summary>
        bool IsBackSupportingView { get; }

        /// <summary>
        /// Edit-supporting pages should show 'Save/Cancel/Edit' buttons. "IsConfigPage"
        /// </summary>
        bool IsEditSaveCancelView { get; }

        /// <summary>
        /// Track-changing pages are appropriate for 'LastPage' to trigger an 'are you sure?' message. Previously named 'IsLastPage'
        /// </summary>
        bool IsTrackingChanges { get; }

        /// <summary>
        /// Refreshable views should be auto-refreshed when changes occur elsewhere in the app.
        /// </summary>
        bool IsRefresableView { get; }

        /// <summary>
        /// Don't forget to set this, otherwise you won't see the section header!
        /// </summary>
        string PageHeading { get; }
        
        /// <summary>
        /// Connect the <see cref="UserControl"/> instance to a host capable of updating other visual elements, such as the 'Back' button.
        /// </summary>
        void LinkToHost(IWindowFrameHost host);

        /// <summary>
        /// Overridable hook to perform custom actions when a content view is displayed.
        /// </summary>
        void Start();

        /// <summary>
        /// Overridable hook to perform custom actions when a content view is no longer used... a 'destructor' of sorts.
        /// </summary>
        void Finish();
    }
}
