/*
 * Carries the values applied to each new ad group ad of one request. Besides the single headline
 * and description fields, it holds fifteen RasHeadline slots and four RasDescription slots. Each
 * slot is followed by a nullable int location with the same number, for example RasHeadline3 with
 * RasHeadlineLocation3.
 */
using CampaignEditor.Code.SponsoredSearch;

namespace CampaignEditor.Models.Values
{
    /// <summary>
    /// The values every new AdGroupAd of one request gets.
    /// </summary>
    public class AdGroupAdCreateValue
    {
        public string AdName { get; set; }

        public UserStatus UserStatus { get; set; }

        /// <summary>
        /// This is nullable, so a request may leave the ad type unset.
        /// </summary>
        public int? AdType { get; set; }

        public string DisplayUrl { get; set; }

        public string Headline { get; set; }

        public string Description1 { get; set; }

        public string Description2 { get; set; }

        public InputDevicePreference DevicePreference { get; set; }

        /// <summary>
        /// AdvancedUrl, AdvancedMobileUrl, TrackingUrl and CustomParameters are plain strings, and
        /// nothing in this class checks their format.
        /// </summary>
        public string AdvancedUrl { get; set; }

        public string AdvancedMobileUrl { get; set; }

        public string TrackingUrl { get; set; }

        public string CustomParameters { get; set; }

        /// <summary>
        /// Headline1 to Headline3 and Description are a separate group from Headline, Description1
        /// and Description2 above, and both groups are kept side by side.
        /// </summary>
        public string Headline1 { get; set; }

        public string Headline2 { get; set; }

        public string Headline3 { get; set; }

        public string Description { get; set; }

        public string Path1 { get; set; }

        public string Path2 { get; set; }

        /// <summary>
        /// Fifteen headline slots follow, each a string plus a nullable int location that share one
        /// number. A slot left unset keeps null in both.
        /// </summary>
        public string RasHeadline1 { get; set; }

        public int? RasHeadlineLocation1 { get; set; }

        public string RasHeadline2 { get; set; }

        public int? RasHeadlineLocation2 { get; set; }

        public string RasHeadline3 { get; set; }

        public int? RasHeadlineLocation3 { get; set; }

        public string RasHeadline4 { get; set; }

        public int? RasHeadlineLocation4 { get; set; }

        public string RasHeadline5 { get; set; }

        public int? RasHeadlineLocation5 { get; set; }

        public string RasHeadline6 { get; set; }

        public int? RasHeadlineLocation6 { get; set; }

        public string RasHeadline7 { get; set; }

        public int? RasHeadlineLocation7 { get; set; }

        public string RasHeadline8 { get; set; }

        public int? RasHeadlineLocation8 { get; set; }

        public string RasHeadline9 { get; set; }

        public int? RasHeadlineLocation9 { get; set; }

        public string RasHeadline10 { get; set; }

        public int? RasHeadlineLocation10 { get; set; }

        public string RasHeadline11 { get; set; }

        public int? RasHeadlineLocation11 { get; set; }

        public string RasHeadline12 { get; set; }

        public int? RasHeadlineLocation12 { get; set; }

        public string RasHeadline13 { get; set; }

        public int? RasHeadlineLocation13 { get; set; }

        public string RasHeadline14 { get; set; }

        public int? RasHeadlineLocation14 { get; set; }

        public string RasHeadline15 { get; set; }

        public int? RasHeadlineLocation15 { get; set; }

        /// <summary>
        /// Four description slots follow the same pattern, from RasDescription1 with
        /// RasDescriptionLocation1 up to number 4.
        /// </summary>
        public string RasDescription1 { get; set; }

        public int? RasDescriptionLocation1 { get; set; }

        public string RasDescription2 { get; set; }

        public int? RasDescriptionLocation2 { get; set; }

        public string RasDescription3 { get; set; }

        public int? RasDescriptionLocation3 { get; set; }

        public string RasDescription4 { get; set; }

        public int? RasDescriptionLocation4 { get; set; }
    }
}
