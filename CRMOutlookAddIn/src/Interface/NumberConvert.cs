/*
 * A WPF converter that clamps integers into [min, max] in both directions. It remembers the last
 * accepted value and returns it for input it cannot use; the first value is 0, even when 0 is
 * outside the range.
 */
using System;
using Microsoft.Office.Tools.Ribbon;
using System.Windows.Data;

namespace CRMOutlookAddIn.Interface
{
    public class NumberConvert : IValueConverter
    {
        private int iMin;
        private int iMax;

        private int iLastValue;

        public NumberConvert(int min, int max)
        {
            iMin = min;
            iMax = max;
        }

        /// <summary>
        /// Non-int input returns the previous value unchanged; with min 1 and max 10, an input of
        /// 15 gives 10.
        /// </summary>
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (value is int)
            {
                var val = (int)value;
                if (val > iMax)
                    iLastValue = iMax;
                else if (val < iMin)
                    iLastValue = iMin;
                else
                    iLastValue = val;
            }
            return iLastValue;
        }

        /// <summary>
        /// Example with min 1 and max 10: "25" gives 10, "0" gives 1, and "abc" returns whatever
        /// was stored last.
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (value is string)
            {
                var val = (string)value;
                var result = 0;
                if (int.TryParse(val, out result))
                {
                    if (result > iMax)
                        iLastValue = iMax;
                    else if (result < iMin)
                        iLastValue = iMin;
                    else
                        iLastValue = result;
                }
            }
            return iLastValue;
        }
    }
}
