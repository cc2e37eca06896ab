namespace IXRIRIO.TrovisE71Functions
{
	using System.Windows;
	using System.Windows.Controls;
	using System.Windows.Media.Animation;
    
    using IXRIRIO.CommonWPFControls;
    using IXRIRIO.CoreDatabaseLogic;

	/// <summary>
	/// Dialog window showing the manual level of a district heating asset.
	/// </summary>
	public partial class CDistrictHeatingManualLevelDialog : Window
	{
		#region Methods
        /// <summary>
        /// Initializes a new instance of the <see cref="CDistrictHeatingManualLevelDialog"/> class.
        /// </summary>
		public CDistrictHeatingManualLevelDialog()
		{
			// Loads the XAML layout and assigns the named fields such as the asset label and main
			// border; they stay null until this call returns.
			InitializeComponent();			
		}
		#endregion
	}
}
