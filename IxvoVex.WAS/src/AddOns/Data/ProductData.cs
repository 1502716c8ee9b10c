/*
 * Wraps a Store product for a purchase screen, turning StoreProduct price and SKU data into
 * display strings: base and current price, discount percentage, billing period, trial text and a
 * sale countdown. PropertyChanged fires when Owned is set and when UpdateEndDate is called, so
 * bindings re-read the countdown values. Every getter reads Data, so Data must be assigned before
 * any binding reads them; most getters catch errors and fall back to a default string. While
 * IsFakeSaleEnabled is true (the default), a discount is shown for any non-subscription, the base
 * price is doubled, and the countdown runs to the end of the current local day. The remaining
 * classes are plain settable records with no behaviour.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Microsoft.UI.Xaml;
using Windows.Services.Store;

namespace IxvoVex.WAS.AddOns.Data
{
    public class ProLicenseVM : INotifyPropertyChanged
    {
        #region === Fields ===
        private bool _owned;
        #endregion //Fields

        #region === Props ===
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// With no argument, CallerMemberName supplies the calling member's name, so the Owned
        /// setter raises "Owned".
        /// </summary>
        protected void RaisePropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string name = "")
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(name));
        }

        public bool Owned
        {
            get { return _owned; }
            // Raises the event even when the new value equals the old one.
            set { _owned = value; RaisePropertyChanged(); }
        }

        /// <summary>
        /// Getters without a try block throw if this is null when a binding reads them.
        /// </summary>
        public StoreProduct Data { get; set; }

        public ElementTheme Theme
        {
            get
            {
                return ElementTheme.Default;
            }
        }

        /// <summary>
        /// For a non-subscription this is true whenever the flag is set, even if IsOnSale is false;
        /// a subscription never shows a discount.
        /// </summary>
        public bool HasDiscount => (Data.Price.IsOnSale || IsFakeSaleEnabled) && !IsSubscription;

        public string BasePrice
        {
            get
            {
                // Subscriptions show the recurrence price unchanged; doubling only applies to
                // one-off purchases.
                if (IsSubscription)
                {
                    return Data.Price.FormattedRecurrencePrice;
                }
                else
                {
                    try
                    {
                        if (IsFakeSaleEnabled)
                        {
                            var installedCulture = System.Globalization.CultureInfo.InstalledUICulture;
                            // Uses the first preferred language; an empty list or an unknown
                            // culture throws, the catch swallows it, and the unmodified price is
                            // returned.
                            var languageCulture = System.Globalization.CultureInfo.GetCultureInfo(Windows.System.UserProfile.GlobalizationPreferences.Languages[0]);
                            // The character class holds that culture's decimal and group
                            // separators plus digits, so the first run of them is captured, e.g.
                            // "$1,234.50" gives "1,234.50".
                            var priceMatch = System.Text.RegularExpressions.Regex.Match(Data.Price.FormattedBasePrice, $"([{languageCulture.NumberFormat.CurrencyDecimalSeparator + languageCulture.NumberFormat.CurrencyGroupSeparator}[0-9]+)");
                            if (priceMatch.Success)
                            {
                                // Parsed with the installed UI culture, doubled, rounded up to a
                                // whole unit, then shown with two decimals: "$4.99" becomes 9.98,
                                // then 10, giving "$10.00" after the replace.
                                var val = Math.Ceiling(double.Parse(priceMatch.Groups[1].Value, installedCulture) * 2).ToString("N2");
                                return Data.Price.FormattedBasePrice.Replace(priceMatch.Groups[1].Value, val);
                            }
                        }
                    }
                    catch
                    {
                        //do nothing
                    }
                    // Reached when the flag is off, nothing matched, or parsing threw.
                    return Data.Price.FormattedBasePrice;
                }
            }
        }

        public string PercentDiscounted
        {
            get
            {
                try
                {
                    if (HasDiscount)
                    {
                        var installedCulture = System.Globalization.CultureInfo.InstalledUICulture;
                        var languageCulture = System.Globalization.CultureInfo.GetCultureInfo(Windows.System.UserProfile.GlobalizationPreferences.Languages[0]);
                        // Captures the first run of digits, commas, dots and plus signs from the
                        // formatted base price.
                        var baseMatch = System.Text.RegularExpressions.Regex.Match(Data.Price.FormattedBasePrice, $"([,.\\d+]+)");
                        if (baseMatch.Success)
                        {
                            var baseValue = double.Parse(baseMatch.Groups[1].Value, installedCulture);
                            // Doubled without the rounding BasePrice applies, so base 4.99 becomes
                            // 9.98 and a price of 4.99 yields (9.98 - 4.99) * 100 / 9.98 = 50,
                            // shown as "50%".
                            if (IsFakeSaleEnabled)
                                baseValue *= 2;
                            // If the current price has no match, the group is empty, double.Parse
                            // throws and the catch leads to the "SALE" fallback.
                            var priceValue = double.Parse(System.Text.RegularExpressions.Regex.Match(Data.Price.FormattedPrice, $"([,.\\d+]+)").Groups[1].Value, installedCulture);
                            var percent = ((baseValue - priceValue) * 100) / baseValue;
                            return $"{percent:N0}%";
                        }
                    }
                }
                catch
                {
                    //do nothing
                }

                // Shown when there is no discount or either price could not be parsed.
                return "SALE";
            }
        }

        public string Price
        {
            get
            {
                if (IsSubscription)
                    return Data.Price.FormattedRecurrencePrice;
                return Data.Price.FormattedPrice;
            }
        }

        public bool IsHighlighted => !IsSubscription;

        public string PerText
        {
            get
            {
                try
                {
                    // Strings come from ms-resource URIs; a missing resource throws and the getter
                    // returns an empty string.
                    var loader = new Microsoft.Windows.ApplicationModel.Resources.ResourceLoader();
                    // First throws when there are no SKUs, which also ends in the empty string.
                    var sku = Data.Skus.First();
                    if (IsSubscription)
                    {
                        switch (sku.SubscriptionInfo.BillingPeriodUnit)
                        {
                            case StoreDurationUnit.Month:
                                // A period longer than one unit passes "count unit" into the
                                // template, e.g. "3 Month", using the enum name as is.
                                if (sku.SubscriptionInfo.BillingPeriod > 1)
                                    return string.Format(loader.GetStringForUri(new Uri($"ms-resource:///IxvoVex.WAS/Resources/every d")), $"{sku.SubscriptionInfo.BillingPeriod} {sku.SubscriptionInfo.BillingPeriodUnit}");
                                else return loader.GetStringForUri(new Uri($"ms-resource:///IxvoVex.WAS/Resources/Monthly"));

                            case StoreDurationUnit.Year:
                                if (sku.SubscriptionInfo.BillingPeriod > 1)
                                    return string.Format(loader.GetStringForUri(new Uri($"ms-resource:///IxvoVex.WAS/Resources/every d")), $"{sku.SubscriptionInfo.BillingPeriod} {sku.SubscriptionInfo.BillingPeriodUnit}");
                                else return loader.GetStringForUri(new Uri($"ms-resource:///IxvoVex.WAS/Resources/Annually"));
                        }
                    }

                    // Reached by non-subscriptions and by subscriptions billed in units other than
                    // Month or Year, such as Day or Week.
                    return loader.GetStringForUri(new Uri($"ms-resource:///IxvoVex.WAS/Resources/Forever"));
                }
                catch (Exception)
                {
                    return string.Empty;
                }
            }
        }

        public string TrialText
        {
            get
            {
                try
                {
                    if (HasTrial)
                    {
                        // Cannot be null here because HasTrial already checked the first SKU and
                        // its SubscriptionInfo.
                        var sku = Data.Skus.FirstOrDefault();
                        var loader = new Microsoft.Windows.ApplicationModel.Resources.ResourceLoader();
                        // The unit's resource key is its enum name, e.g. Day reads
                        // ".../Resources/Day"; the template receives the period count and that
                        // localized unit.
                        return string.Format(loader.GetStringForUri(new Uri($"ms-resource:///IxvoVex.WAS/Resources/(free trial)")), sku.SubscriptionInfo.TrialPeriod, loader.GetStringForUri(new Uri($"ms-resource:///IxvoVex.WAS/Resources/{sku.SubscriptionInfo.TrialPeriodUnit}")));
                    }
                }
                catch
                {
                    //do nothing
                }

                // Null when there is no trial or any lookup failed.
                return null;
            }
        }

        public bool IsSubscription
        {
            get
            {
                var sku = Data.Skus.FirstOrDefault();
                // A product with no SKUs counts as not a subscription.
                return sku is not null && sku.IsSubscription;
            }
        }

        public bool HasTrial
        {
            get
            {
                var sku = Data.Skus.FirstOrDefault();
                return sku is not null && sku.SubscriptionInfo is not null && sku.SubscriptionInfo.HasTrialPeriod;
            }
        }

        public string SaleDaysDate
        {
            get
            {
                TimeSpan span;
                if (IsFakeSaleEnabled)
                {
                    // Counts down to 23:59:59 today in local time; at 22:30:00 the span is
                    // 1:29:59, so the four getters show 00, 01, 29 and 59.
                    var time = DateTime.Now.Date.AddHours(23).AddMinutes(59).AddSeconds(59);
                    span = time - DateTime.Now;
                }
                else
                    span = Data.Price.SaleEndDate - DateTimeOffset.Now;

                // Clamps an ended sale to zero so every field reads "00" instead of a negative
                // number.
                if (span < TimeSpan.FromSeconds(0.0))
                {
                    span = TimeSpan.FromSeconds(0.0);
                }

                // Only the days component, padded to two digits; 3 gives "03", while 100 or more
                // prints all its digits.
                var t = span.Days;
                return $"{t:D2}";
            }
        }

        public string SaleHoursDate
        {
            get
            {
                TimeSpan span;
                if (IsFakeSaleEnabled)
                {
                    var time = DateTime.Now.Date.AddHours(23).AddMinutes(59).AddSeconds(59);
                    span = time - DateTime.Now;
                }
                else
                    span = Data.Price.SaleEndDate - DateTimeOffset.Now;

                if (span < TimeSpan.FromSeconds(0.0))
                {
                    span = TimeSpan.FromSeconds(0.0);
                }

                // Hours component (0 to 23), not TotalHours; whole days are shown by SaleDaysDate.
                var t = span.Hours;
                return $"{t:D2}";
            }
        }

        public string SaleMinutesDate
        {
            get
            {
                TimeSpan span;
                if (IsFakeSaleEnabled)
                {
                    var time = DateTime.Now.Date.AddHours(23).AddMinutes(59).AddSeconds(59);
                    span = time - DateTime.Now;
                }
                else
                    span = Data.Price.SaleEndDate - DateTimeOffset.Now;

                if (span < TimeSpan.FromSeconds(0.0))
                {
                    span = TimeSpan.FromSeconds(0.0);
                }

                // Minutes component (0 to 59) of the same span.
                var t = span.Minutes;
                return $"{t:D2}";
            }
        }

        public string SaleSecondsDate
        {
            get
            {
                TimeSpan span;
                if (IsFakeSaleEnabled)
                {
                    var time = DateTime.Now.Date.AddHours(23).AddMinutes(59).AddSeconds(59);
                    span = time - DateTime.Now;
                }
                else
                    span = Data.Price.SaleEndDate - DateTimeOffset.Now;

                if (span < TimeSpan.FromSeconds(0.0))
                {
                    span = TimeSpan.FromSeconds(0.0);
                }

                // Seconds component (0 to 59) of the same span.
                var t = span.Seconds;
                return $"{t:D2}";
            }
        }

        public string SaleEndDate
        {
            get
            {
                // Unlike the four component getters, this always uses the Store's SaleEndDate and
                // ignores IsFakeSaleEnabled.
                var span = Data.Price.SaleEndDate - DateTimeOffset.Now;
                if (span < TimeSpan.FromSeconds(0.0))
                {
                    span = TimeSpan.FromSeconds(0.0);
                }

                string format;

                // Drops leading units as the span shrinks: 1 day 2:03:04 gives "01.02:03:04",
                // 2:03:04 gives "02:03:04", and 45 minutes 7 seconds gives "45:07".
                if (span.TotalDays >= 1)
                {
                    format = span.ToString(@"dd\.hh\:mm\:ss");
                }
                else if (span.TotalHours >= 1)
                {
                    format = span.ToString(@"hh\:mm\:ss");
                }
                else
                {
                    format = span.ToString(@"mm\:ss");
                }

                return format;
            }
        }
        #endregion //Props

        #region === Methods ===
        /// <summary>
        /// The countdown getters read the clock only when evaluated and nothing in the class
        /// re-raises them on its own, so a caller must invoke this repeatedly for the displayed
        /// time to advance.
        /// </summary>
        public void UpdateEndDate()
        {
            RaisePropertyChanged(nameof(SaleEndDate));
            RaisePropertyChanged(nameof(SaleDaysDate));
            RaisePropertyChanged(nameof(SaleHoursDate));
            RaisePropertyChanged(nameof(SaleMinutesDate));
            RaisePropertyChanged(nameof(SaleSecondsDate));
        }
        #endregion Methods

        /// <summary>
        /// Defaults to true, so doubled prices and the end-of-day countdown apply unless a caller
        /// turns it off.
        /// </summary>
        public bool IsFakeSaleEnabled { get; set; } = true;
    }

    /// <summary>
    /// Plain description of a license offer; IsHighlighted is nullable, so an unset value stays
    /// distinguishable from false.
    /// </summary>
    public class ProLicense
    {
        public string ProductID { get; set; }
        public string StoreID { get; set; }
        public string Title { get; set; }
        public int Index { get; set; }
        public string Description { get; set; }
        public List<string> Features { get; set; }
        public LicensePrice Price { get; set; }
        public Subscription Subscription { get; set; }
        public Duration Duration { get; set; }
        public Trial Trial { get; set; }
        public bool? IsHighlighted { get; set; }
        public bool IsLifeTime { get; set; }
    }
    
    /// <summary>
    /// Price and Discount are plain numbers; Currency and CurrencySymbol hold text for display
    /// alongside them.
    /// </summary>
    public class LicensePrice
    {
        public double Price { get; set; }
        public double Discount { get; set; }
        public string Currency { get; set; }
        public string CurrencySymbol { get; set; }
    }
    /// <summary>
    /// Count paired with a unit name in Type; Subscription and Trial below use the same shape.
    /// </summary>
    public class Duration
    {
        public double Count { get; set; }
        public string Type { get; set; }
    }
    public class Subscription
    {
        public double Interval { get; set; }
        public string Type { get; set; }
    }
    public class Trial
    {
        public double Count { get; set; }
        public string Type { get; set; }
    }
}
