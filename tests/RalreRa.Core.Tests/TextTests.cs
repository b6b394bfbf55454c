/*
 * Checks the string extensions that split, case, cut, reflow, escape and format text, their
 * handling of null input, and the random digit string helper.
 */
using System;
using System.Globalization;
using RalreRa.Core.Extensions;
using RalreRa.Core.Helpers;
using Xunit;

namespace RalreRa.Core.Tests
{
	public class TextTests
	{
		[Fact]
		public void StringExtensionsReshapeText()
		{
			Assert.Equal("Red Softball Player", "RedSoftballPlayer".ToWords());
			Assert.Equal("Red Softball Player", "redSoftballPlayer".ToTitleCase());
			Assert.Equal("Red", "RedSoftball".Truncate(3));
			Assert.Equal("Red", "Red".Truncate(10));
			Assert.Equal("a<br />b", "a\nb".NewlinesToBr());
			// Each of \r\n, \n and \r becomes one space, so a two-character break does not leave
			// two spaces.
			Assert.Equal("a b c d", "a\r\nb\nc\rd".NewLinesToSpace());
			Assert.Equal("a &lt; b &amp;&amp; c &gt; d", "a < b && c > d".XmlEscape());
			Assert.Equal("Here is a method with two placeholders", "Here is a {0} with {1} placeholders".FormatWith("method", "two"));
			// The culture overload formats numbers with that culture, giving a decimal comma for
			// 1.5.
			Assert.Equal("1,5", "{0}".FormatWith(new CultureInfo("fr-FR"), 1.5));
		}

		[Fact]
		public void NullInputs()
		{
			Assert.Equal("", ((string)null).Truncate(5));
			Assert.Equal("format", Assert.Throws<ArgumentNullException>(() => ((string)null).FormatWith(1)).ParamName);
			Assert.Equal("format", Assert.Throws<ArgumentNullException>(() => ((string)null).FormatWith(CultureInfo.InvariantCulture, 1)).ParamName);
		}

		[Fact]
		public void RandomNumberStringHasTheGivenNumberOfDigits()
		{
			var code = StringHelpers.RandomNumberString(64);
			Assert.Matches("^[0-9]{64}$", code);
			// 576 random digits all but surely cover all ten, so a missing digit points to a
			// skewed generator.
			Assert.Equal(10, new System.Collections.Generic.HashSet<char>(code + StringHelpers.RandomNumberString(512)).Count);
		}
	}
}
