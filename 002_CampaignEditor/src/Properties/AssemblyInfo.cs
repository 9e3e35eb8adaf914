using System.Runtime.CompilerServices;

// The tests drive the internal view models.
[assembly: InternalsVisibleTo("CampaignEditor.Tests")]
