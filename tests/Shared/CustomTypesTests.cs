/*
 * Tests the shared custom types. Status values come from the nested Values enums of two small
 * Status subclasses. TimePeriod is converted to and from text through its TypeConverter. The
 * generic and money serializers must read back what they write and must throw
 * SerializationException on text that does not fit.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Runtime.Serialization;
using Fenteren.Shared.CustomTypes.Serializers;
using IxvaTec.Shared.CustomTypes;
using Xunit;

namespace IxvaTec.Encash.Tests.Shared
{
    /// <summary>
    /// A Status subclass carries its members in a nested enum named Values, and From and FromString
    /// look them up there.
    /// </summary>
    public class OrderStatus : Status
    {
        public enum Values { New = 1, Done = 2 }
    }

    public class DeviceStatus : Status
    {
        public enum Values { Broken = 10 }
    }

    public class CustomTypesTests
    {
        [Fact]
        public void StatusComparesWithinItsEnumOnly()
        {
            var fresh = Status.From<OrderStatus>(1);
            var done = Status.FromString<OrderStatus>("Done");
            // New has id 1 and Done has id 2, so New compares below Done.
            Assert.True(fresh.CompareTo(done) < 0);
            Assert.True(fresh.Equals(Status.From(fresh.Id, fresh.EnumTypeName)));
            // An id that is not in Values, such as 5, gives the Unknown base status instead of
            // throwing.
            Assert.Equal((int)Status.BaseStatus.Unknown, Status.From<OrderStatus>(5).Id);

            // Statuses whose ids come from different enums cannot be compared at all.
            Assert.Throws<Status.StatusesCantBeComparableException>(() => fresh.CompareTo(Status.From<DeviceStatus>(10)));
        }

        [Fact]
        public void TimePeriodConvertsToAndFromText()
        {
            var converter = TypeDescriptor.GetConverter(typeof(TimePeriod));
            var period = new TimePeriod(new TimeSpan(8, 30, 0), new TimeSpan(17, 0, 0));

            // Each end is written as an ISO 8601 duration, and the two ends are joined by a
            // hyphen: 8:30 becomes PT8H30M and 17:00 becomes PT17H.
            Assert.Equal("PT8H30M-PT17H", converter.ConvertToString(period));
            Assert.Equal(period, (TimePeriod)converter.ConvertFromString("PT8H30M-PT17H"));
            // An empty part before the hyphen reads as a zero From.
            Assert.Equal(TimeSpan.Zero, ((TimePeriod)converter.ConvertFromString("-PT17H")).From);
            Assert.Equal("08:30 - 17:00", period.ToString());
        }

        [Fact]
        public void GenericSerializerReadsBackWhatItWrites()
        {
            var periods = new[]
            {
                new TimePeriod(new TimeSpan(8, 0, 0), new TimeSpan(12, 0, 0)),
                new TimePeriod(new TimeSpan(13, 15, 0), new TimeSpan(17, 0, 0))
            };

            Assert.Equal(periods, periods.Serialize().Deserialize<TimePeriod>());
            Assert.Equal(new[] { 1.5m, -2m }, new[] { 1.5m, -2m }.Serialize().Deserialize<decimal>());
            // Text without a delimiter cannot be split into items, so it is refused.
            Assert.Throws<SerializationException>(() => "no delimiter".Deserialize<decimal>());
        }

        [Fact]
        public void MoneySerializerReadsBackWhatItWrites()
        {
            var data = new[] { new Money(1m, new Currency(840)), new Money(2.5m, new Currency(978)) };

            var text = MoneyCollectionSerializer.Serialize(data);
            // Currency names come first and amounts after them, with items in reverse order and
            // every part ended by ';': EUR and USD, then 2.50 and 1.00.
            Assert.Equal("EUR;USD;2.50;1.00;", text);
            // Reading the text back gives the items in that reversed order.
            Assert.Equal(data.Reverse(), MoneyCollectionSerializer.Deserialize(text));
            // Two currencies but only one amount do not pair up, so the text is refused.
            Assert.Throws<SerializationException>(() => MoneyCollectionSerializer.Deserialize("EUR;USD;1.00;"));
        }
    }
}
