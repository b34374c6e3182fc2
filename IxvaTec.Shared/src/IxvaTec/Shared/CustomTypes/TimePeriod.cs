using System;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace IxvaTec.Shared.CustomTypes
{
	/// <summary>
	/// Класс содержащий информацию о Периоде.
	/// </summary>
	[DataContract(Namespace = "https://fenteren.com/Contracts/Data/")]
	[TypeConverter(typeof(TimePeriodConverter))]
	public class TimePeriod : ICloneable
	{
		/// <summary>
		/// Конструктор класса
		/// </summary>
		/// <remarks>
		/// Необходим для сериалиации соответсвующего класса
		/// </remarks>
		public TimePeriod() 
		{ }

		/// <summary>
		/// Конструктор
		/// </summary>
		/// <param name="from"></param>
		/// <param name="to"></param>
		public TimePeriod(TimeSpan from, TimeSpan to)
		{
			// No check that From <= To; IsValid reports it instead.
			From = from;
			To = to;
		}
		
		/// <summary>
		/// начало периода
		/// </summary>
		[DataMember]
		public TimeSpan From { get; set; }

		/// <summary>
		/// Признак валидности периода.
		/// True - период валиден
		/// False - период не валиден, требуется задать periodFrom <= perriodTo. 
		/// </summary>
		public bool IsValid { get { return From <= To; } }
		
		/// <summary>
		/// конец периода
		/// </summary>
		[DataMember]
		public TimeSpan To { get; set; }
		
		/// <summary>
		/// Операторы равенства
		/// </summary>
		/// <param name="left"></param>
		/// <param name="right"></param>
		/// <returns></returns>
		public static bool operator ==(TimePeriod left, TimePeriod right)
		{
			// object.Equals routes to the Equals override after the null checks, so two nulls are
			// equal.
			return object.Equals(left, right);
		}
		/// <summary>
		/// Операторы не равенства
		/// </summary>
		/// <param name="left"></param>
		/// <param name="right"></param>
		/// <returns></returns>
		public static bool operator !=(TimePeriod left, TimePeriod right)
		{
			return !object.Equals(left, right);
		}
		/// <summary>
		/// Определяет равенство двух объектов
		/// </summary>
		/// <param name="obj"></param>
		/// <returns></returns>
		public override bool Equals(object obj)
		{
			if (obj == null) return false;
			var right = obj as TimePeriod;
			if (right == null) return false;
			
			if (From == right.From && To == right.To) return true;

			return false;
		}
		/// <summary>
		/// Создает копию объекта
		/// </summary>
		/// <returns></returns>
		public TimePeriod Clone() 
		{
			// A shallow copy is enough because both fields are TimeSpan values.
			return (TimePeriod) MemberwiseClone();
		}
		
		object ICloneable.Clone()
		{
			return Clone();
		}
		
        /// <summary>
        /// Преобразование к строчному представлению
        /// </summary>
        /// <returns></returns>
		public override string ToString()
		{
			// hh shows only the hours part, so a span of a day or more, e.g. 1.02:00, prints as
			// 02:00.
			return string.Format("{0:hh\\:mm} - {1:hh\\:mm}", From, To);
		}
	}
}
