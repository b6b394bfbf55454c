/*
 * Checks the data-annotation rules of the login, register and change-password binding models by
 * running the framework validator and comparing the names of the members it reports as invalid.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using RalreRa.Core.Models.Binding;
using Xunit;

namespace RalreRa.Core.Tests
{
	public class BindingModelTests
	{
		private static string[] MissingFields(object model)
		{
			var results = new List<ValidationResult>();
			// Passing true validates every attribute, not only Required; the member names are then
			// sorted so the asserts do not depend on the order the validator reports them in.
			Validator.TryValidateObject(model, new ValidationContext(model), results, true);
			return results.SelectMany(r => r.MemberNames).OrderBy(n => n).ToArray();
		}

		[Fact]
		public void ValidatorReportsEachMissingRequiredField()
		{
			Assert.Equal(new[] { "Password", "Username" }, MissingFields(new LoginModel()));
			var register = new RegisterModel { DisplayName = "Ann" };
			Assert.Equal(new[] { "ConfirmPassword", "Password", "Username" }, MissingFields(register));
			Assert.True(register.SendClaimAccountEmail);
			Assert.Equal(new[] { "ConfirmPassword" }, MissingFields(new ChangePasswordModel { Username = "ann", Password = "secret", Code = "123" }));
			Assert.Empty(MissingFields(new LoginModel { Username = "ann", Password = "secret" }));
		}
	}
}
