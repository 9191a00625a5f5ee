/*
 * Links a person to one email contact, then validates the person, the contact and its type
 * separately, printing each one's first error or "valid".
 */
#:project ../src/ContactModels.csproj
#:property PublishAot=false
using System.ComponentModel.DataAnnotations;
using ContactModels;

var person = new Person { FirstName = "Ada", Contacts = new() };
var contact = new Contact { ContactTypeID = 1, ContactType = new() { Name = "Email" }, Value = "ada@example.org", Person = person };
person.Contacts.Add(contact);
foreach (var model in new object[] { person, contact, contact.ContactType })
{
    var results = new List<ValidationResult>();
    // Passing true also runs the length checks, not only the required-field checks.
    Validator.TryValidateObject(model, new(model), results, true);
    Console.WriteLine($"{model}: {results.FirstOrDefault()?.ErrorMessage ?? "valid"}");
}
