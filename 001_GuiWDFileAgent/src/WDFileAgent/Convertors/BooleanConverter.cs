/*
 * WPF value converter that maps a boolean to one of two values of type T and back.
 */
using System;
using System.Collections.Generic;
using System.Windows.Data;

namespace WDFileAgent.Gui
{
    public class BooleanConverter<T> : IValueConverter
    {
        public BooleanConverter(T trueValue, T falseValue)
        {
            True = trueValue;

            False = falseValue;
        }
        public T False { get; set; }

        public T True { get; set; }

        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Only a boxed true gives True; false, null or a non-boolean value gives False.
            return value is bool && (bool)value ? True : False;
        }
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Returns true only for a T equal to True; anything else converts back to false.
            return value is T && EqualityComparer<T>.Default.Equals((T)value, True);
        }
    }
}
