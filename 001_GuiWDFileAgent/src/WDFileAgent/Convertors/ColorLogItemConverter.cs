/*
 * Picks the text brush of a log entry from its LogMessageType: orange for Warning, red for Error,
 * white for Empty and black otherwise. Converting back is not supported.
 */
using System;
using System.Windows.Data;
using System.Windows.Media;


namespace WDFileAgent.Gui
{
    public class ColorLogItemConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            SolidColorBrush c = new SolidColorBrush(Colors.Black);
            if (value == null) return c;
            // A null value, other message types and a value that fails the cast all end with the
            // black brush.
            try
            {
                switch ((LogMessageType)value)
                {
                    case LogMessageType.Warning:
                        return new SolidColorBrush(Colors.Orange);
                    case LogMessageType.Error:
                        return new SolidColorBrush(Colors.Red);
                    case LogMessageType.Empty:
                        return new SolidColorBrush(Colors.White);
                }
            }
            catch
            {
            }
            return c;
        }
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
