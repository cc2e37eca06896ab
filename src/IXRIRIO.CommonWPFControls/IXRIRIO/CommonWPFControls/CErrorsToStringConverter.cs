/*
 * Joins the messages of a list of binding validation errors into one string, one message per line.
 * An error without an exception adds its ErrorContent text, or nothing when that is null. For a
 * TargetInvocationException the message is taken from the inner exception.
 */
using System;
using System.Collections.Generic;
using System.Windows.Controls;
using System.Windows.Data;
using System.Reflection;

using System.Globalization;
using Environment = System.Environment;

namespace IXRIRIO.CommonWPFControls
{
    public class CErrorsToStringConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            IList<ValidationError> lError = (IList<ValidationError>)value;
            string error = "";

            // The value must be an IList<ValidationError>. An empty list gives an empty string.
            foreach(ValidationError err in lError)
            {
                if(err.Exception == null)
                {
                    if(err.ErrorContent != null)
                    {
                        if(error != "")
                            error += Environment.NewLine;
                        error += err.ErrorContent.ToString();
                    }
                    continue;
                }

                if(error != "")
                    error += Environment.NewLine;

                // Exceptions thrown through reflection, such as a property setter invoked by
                // binding, arrive wrapped, and the inner message is the useful one.
                if(err.Exception is TargetInvocationException)
                {
                    error += err.Exception.InnerException.Message;
                }
                else
                {
                    error += err.Exception.Message;
                }
            }

            return error;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
