namespace CampaignEditor.UI.Controls
{
	using System;

	/// <summary>
	/// This is the event argument passed to EntityPropertyInputControl.EntityChanged event, which
	/// describes the entity property that is changed and lets users to control the read-only and
	/// watermark setting of the changed control.
	/// </summary>
	public class EntityChangedEventArgs : EventArgs
	{
		/// <summary>
		/// Gets or sets the display name of the entity property that is changed.
		/// </summary>
		public string PropertyName { get; set; }

		/// <summary>
		/// Gets or sets the read-only text for display mode.
		/// </summary>
		public string ReadOnlyText { get; set; }

		/// <summary>
		/// Gets or sets the watermark text for edit mode.
		/// </summary>
		public string WatermarkText { get; set; } = string.Empty;

		/// <summary>
		/// Gets or sets the read-only flag of the changed control.
		/// </summary>
		public bool? IsReadOnly { get; set; }
	}
}
