/*
 * Checks ResourceEnumConverter through a test enum whose converter reads texts from a
 * ResourceManager with a single entry. A value that has a resource text shows that text. Any other
 * value shows its plain name, and both forms convert back to the enum value.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.Resources;
using IxvaTec.Shared.Localization;
using Xunit;

namespace IxvaTec.Encash.Tests.Shared
{
    [TypeConverter(typeof(FruitConverter))]
    public enum Fruit { Apple, Pear }

    public class FruitConverter : ResourceEnumConverter
    {
        /// <summary>
        /// The key looked up is the enum type name, an underscore and the value name, as in
        /// Fruit_Apple.
        /// </summary>
        public FruitConverter(Type type) : base(type, new FruitTexts()) { }

        private class FruitTexts : ResourceManager
        {
            public override string GetString(string name, CultureInfo culture)
            {
                // A null result makes the converter fall back to the value name, which Pear shows.
                return name == "Fruit_Apple" ? "Яблоко" : null;
            }
        }
    }

    public class ResourceEnumConverterTests
    {
        [Fact]
        public void EnumTextComesFromResourceElseFromValueName()
        {
            // The static call finds FruitConverter through the TypeConverter attribute on the
            // enum.
            Assert.Equal("Яблоко", ResourceEnumConverter.ConvertToString(Fruit.Apple));
            Assert.Equal("Pear", ResourceEnumConverter.ConvertToString(Fruit.Pear));

            var converter = TypeDescriptor.GetConverter(typeof(Fruit));
            // Conversion back accepts the resource text as well as the plain value name.
            Assert.Equal(Fruit.Apple, converter.ConvertFromString("Яблоко"));
            Assert.Equal(Fruit.Pear, converter.ConvertFromString("Pear"));
        }
    }
}
