using System;
using System.ComponentModel;
using System.Globalization;
using System.Xml;

namespace IxvaTec.Shared.CustomTypes
{
	/// <summary>
	/// Конвертер для TimePeriod
	/// </summary>
	public class TimePeriodConverter : TypeConverter 
	{
		/// <summary>
		/// '-' also starts a negative duration such as -PT1H, so negative spans do not survive the
		/// split.
		/// </summary>
		private const char Delimiter = '-';

		/// <summary>
		/// Определяет можно ли конвертировать объект из указанного типа в TimePeriod
		/// </summary>
		/// <param name="context"></param>
		/// <param name="sourceType"></param>
		/// <returns></returns>
		public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
		{
			if(sourceType == typeof (string))
			{
				return true;
			}
			return base.CanConvertFrom(context, sourceType);
		}

		/// <summary>
		/// Конвертирует объект в TimePeriod
		/// либо генерируется исключение, если это невозможно
		/// </summary>
		/// <param name="context"></param>
		/// <param name="culture"></param>
		/// <param name="value"></param>
		/// <returns></returns>
		public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
		{
			var stringValue = value as string;
			if(stringValue != null)
			{
				// Expects exactly the "From-To" text that ConvertTo writes; text without a
				// delimiter throws IndexOutOfRangeException on results[1].
				var results = stringValue.Split(Delimiter);
				return new TimePeriod(ToTimeSpan(results[0]), ToTimeSpan(results[1]));
			}
			return base.ConvertFrom(context, culture, value);
		}

		/// <summary>
		/// Конвертирует TimePeriod в указанный тип
		/// </summary>
		/// <param name="context"></param>
		/// <param name="destinationType"></param>
		/// <returns></returns>
		public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
		{
			var period = (TimePeriod) value;
			if(destinationType == typeof (string))
			{
				// Writes ISO 8601 durations, e.g. 08:30 to 17:00 becomes "PT8H30M-PT17H".
				return FromTimeSpan(period.From) + Delimiter + FromTimeSpan(period.To);
			}
			return base.ConvertTo(context, culture, value, destinationType);
		}

		private static TimeSpan ToTimeSpan(string value)
		{
			// Blank halves read as zero, so "-PT17H" gives 00:00 to 17:00.
			return string.IsNullOrWhiteSpace(value)
				? TimeSpan.Zero
				: XmlConvert.ToTimeSpan(value);
		}
		
		private static string FromTimeSpan(TimeSpan value)
		{
			return XmlConvert.ToString(value);
		}
	}
}
