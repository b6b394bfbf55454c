/*
 * Sets up the shared static state first, then builds sample objects from a file name and user name
 * taken from the first two arguments. A chat file's URL and MIME type, a session with one
 * participant as JSON, and any validation errors of a login model are written to the console.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.IO;
using System.Security.Cryptography;
using System.Security.Principal;
using Newtonsoft.Json;
using RalreRa.Core.Cryptography;
using RalreRa.Core.Models;
using RalreRa.Core.Models.Binding;
using RalreRa.Core.Serialization;

namespace RalreRa.Core.Example
{
	/// <summary>
	/// Does a host's part at start, then runs a few of the library's jobs on the file name and user name it is given.
	/// </summary>
	public class Program
	{
		public static void Main(string[] args)
		{
			// With no arguments, the defaults "photo.png" and "ann" are used.
			var filename = args.Length > 0 ? args[0] : "photo.png";
			var username = args.Length > 1 ? args[1] : "ann";

			SerializationSettings.Initialize();
			AppDomain.CurrentDomain.SetPrincipalPolicy(PrincipalPolicy.UnauthenticatedPrincipal);
			InternalChatFile.Scheme = "https";
			InternalChatFile.Domain = "localhost";
			InternalChatFile.RootFolder = Path.Combine(Path.GetTempPath(), "ralrera-example");
			// A fresh random 32-byte key is drawn on every run.
			AES.Key = RandomNumberGenerator.GetBytes(32);

			var file = new InternalChatFile { Id = 1, UniqueIdentifier = Guid.NewGuid().ToString("N"), Filename = filename };
			Console.WriteLine("File URL:  " + file.Url);
			Console.WriteLine("MIME type: " + file.MimeType);

			var session = new Session { Id = 2, Name = "Weekly review", StartTime = DateTime.UtcNow };
			session.Participants = new List<Participant> { new Participant { Id = 3, SessionId = 2, Session = session, Active = true } };
			Console.WriteLine("Session:   " + JsonConvert.SerializeObject(session));

			var login = new LoginModel { Username = username };
			var errors = new List<ValidationResult>();
			// Passing true checks all property attributes, not only required ones, and failures
			// are collected into errors rather than thrown.
			Validator.TryValidateObject(login, new ValidationContext(login), errors, true);
			errors.ForEach(e => Console.WriteLine("Login:     " + e.ErrorMessage));
		}
	}
}
