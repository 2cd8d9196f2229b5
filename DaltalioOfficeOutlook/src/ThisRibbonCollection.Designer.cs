namespace Daltalio.Office.Outlook
{
    /// <summary>
    ///   Indicates the collection of ribbons.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "16.0.0.0")]
    internal sealed class ThisRibbonCollection : Microsoft.Office.Tools.Ribbon.RibbonCollectionBase
    {
        internal EmailRibbon EmailRibbon
        {
            get { return GetRibbon<EmailRibbon>(); }
        }

        /// <summary>
        ///   Constructor.
        /// </summary>
        internal ThisRibbonCollection(Microsoft.Office.Tools.Ribbon.RibbonFactory factory)
          : base(factory)
        {
        }

        /// <summary>
        /// Gets the ribbon collection for the specified inspector owner.
        /// </summary>
        internal ThisRibbonCollection this[Microsoft.Office.Interop.Outlook.Inspector inspector]
        {
            get
            {
                return GetRibbonContextCollection<ThisRibbonCollection>(inspector);
            }
        }
        /// <summary>
        /// Gets the ribbon collection for the specified explorer owner.
        /// </summary>
        internal ThisRibbonCollection this[Microsoft.Office.Interop.Outlook.Explorer explorer]
        {
            get
            {
                return GetRibbonContextCollection<ThisRibbonCollection>(explorer);
            }
        }

    }
}
