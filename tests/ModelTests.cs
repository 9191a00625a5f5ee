/*
 * These xUnit tests validate the contact models through their data annotations. They check that a
 * fully linked person is valid and that each bad field is reported by name.
 */
using System.ComponentModel.DataAnnotations;
using ContactModels;
using Xunit;

public class ModelTests
{
    static string Check(object model)
    {
        var results = new List<ValidationResult>();
        Validator.TryValidateObject(model, new(model), results, true);
        // Joins the member names of every failure, so an empty string means the model is valid.
        return string.Join(",", results.SelectMany(result => result.MemberNames));
    }

    [Fact]
    public void PersonHoldsValidContactsOfTwoTypes()
    {
        var person = new Person { FirstName = "Ada", LastName = "King", Contacts = new() };
        foreach (var name in new[] { "Email", "Phone" })
        {
            ContactType type = new() { Name = name, Contacts = new() };
            type.Contacts.Add(new() { ContactTypeID = 1, ContactType = type, Value = name, Person = person });
            person.Contacts.AddRange(type.Contacts);
            Assert.Empty(Check(person) + Check(type) + Check(type.Contacts[0]));
        }
    }

    [Fact]
    public void MissingOrTooLongFieldIsReportedByName()
    {
        // A missing FirstName, a 129-character LastName, a 33-character Name and a ContactTypeID
        // left at zero each fail.
        Assert.Equal("FirstName,LastName", Check(new Person { LastName = new('x', 129) }));
        Assert.Equal("Name", Check(new ContactType()));
        Assert.Equal("Name", Check(new ContactType { Name = new('x', 33) }));
        Assert.Equal("Value", Check(new Contact { ContactTypeID = 1 }));
        Assert.Equal("ContactTypeID,Value", Check(new Contact { Value = new('x', 129) }));
    }
}
