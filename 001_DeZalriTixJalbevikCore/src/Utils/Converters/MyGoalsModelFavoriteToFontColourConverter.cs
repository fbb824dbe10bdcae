/*
 * Picks a goal's font colour: SharedValues.Gray30 for achieved goals and SharedValues.Black
 * otherwise. Converting back is not supported.
 */
using System;
using System.Globalization;
using De.ZalriTix.Jalbevik.Core.MyGoals.Models;
using De.ZalriTix.Jalbevik.Core.Styles;
using Xamarin.Forms;

namespace De.ZalriTix.Jalbevik.Core.Utils.Converters
{
    public class MyGoalsModelFavoriteToFontColourConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // A null value or a value that is not a MyGoalModel falls to Black, because the
            // property pattern matches only a non-null model whose IsAchieved is true.
            return (value as MyGoalModel) is {IsAchieved: true} ? SharedValues.Gray30 : SharedValues.Black;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }

        public static readonly IValueConverter Instance = new MyGoalsModelFavoriteToFontColourConverter();
    }
}
