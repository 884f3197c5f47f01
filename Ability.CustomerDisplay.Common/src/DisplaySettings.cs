/*
 * Holds the customer display settings: the top logo, the idle slideshow images, the item images
 * flag, and options for new-customer prompts, anniversaries, rewards, receipts and signatures. The
 * constructor turns on only ItemImagesEnabled. The other values stay at their type defaults until
 * they are set or Defaults runs.
 */
using System.Collections.Generic;

namespace Ability.CustomerDisplay.Common
{
    public class DisplaySettings
    {
        public DisplaySettings()
        {
            ItemImagesEnabled = true;
        }

        /// <summary>
        /// Fills in the logo and idle images only when they are blank or empty. It always
        /// overwrites the six customer prompt values below, so calling it on loaded settings resets
        /// those choices. For example, with an empty IdleImages list it installs two captioned
        /// entries that share one image path.
        /// </summary>
        public void Defaults()
        {
            if (string.IsNullOrWhiteSpace(TopLogoUrl)) TopLogoUrl = "/Content/ability-231x80a.png";

            if (IdleImages == null || IdleImages.Count == 0)
                IdleImages = new List<IdleImage>()
                    {new IdleImage() {Caption = "Welcome!", Url = "/Content/ability-fullscreen@1x.png"},
                        new IdleImage() {Caption = "Customize idle images in settings", Url = "/Content/ability-fullscreen@1x.png"}};

            AutoAddUnknownPhone = true;
            PromptNewCustomers = true;
            NewCustomerPromptCaption = "Join Now!";
            NewCustomerPromptSubtitle = "Join today to get coupons and offers by e-mail!";
            NewCustomerGetFirstName = true;
            NewCustomerGetEmail = true;
        }

        public string TopLogoUrl { get; set; }

        public bool ItemImagesEnabled { get; set; }

        public List<IdleImage> IdleImages { get; set; }
        #region Customer and Reward Settings

        public bool AutoAddUnknownPhone { get; set; }

        public bool PromptNewCustomers { get; set; }

        public string NewCustomerPromptCaption { get; set; }

        public string NewCustomerPromptSubtitle { get; set; }

        public bool NewCustomerGetFirstName { get; set; }

        public bool NewCustomerGetLastName { get; set; }

        public bool NewCustomerGetAddr1 { get; set; }

        public bool NewCustomerGetAddr2 { get; set; }

        public bool NewCustomerGetCity { get; set; }

        public bool NewCustomerGetState { get; set; }

        public bool NewCustomerGetZip { get; set; }

        public bool NewCustomerGetEmail { get; set; }
        public string NewCustomerDefaultState { get; set; }

        public bool PromptNewCustomerAnniversary { get; set; }
        public string NewCustomerAnniversaryCustomField { get; set; }

        public string NewCustomerAnniversary1Caption { get; set; }
        public bool NewCustomerAnniversary1Enable { get; set; }

        public string NewCustomerAnniversary2Caption { get; set; }
        public bool NewCustomerAnniversary2Enable { get; set; }

        public string NewCustomerAnniversary3Caption { get; set; }
        public bool NewCustomerAnniversary3Enable { get; set; }

        public bool PromptJoinRewards { get; set; }

        public string RewardsProgramTerms { get; set; }

        public bool RewardsRequireSignature { get; set; }
        public bool RewardsAndMembershipLinked { get; set; }

        public bool EnableTotalCustomer { get; set; }

        public bool PromptEmailReceipt { get; set; }
        public bool PromptPrintReceipt { get; set; }
        public bool PromptEmailAndPrintReceipt { get; set; }
        public bool PromptNoReceipt { get; set; }

        public bool RequireTypedNameWithSignature { get; set; }
        public bool VerifySignature { get; set; }

        #endregion
    }
}
