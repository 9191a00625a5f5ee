/*
 * Models that link people to typed contact values, with validation attributes for required fields
 * and length limits. Each Contact holds a PersonID and a ContactTypeID plus matching navigation
 * properties, while Person and ContactType each hold a list of their Contacts.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace ContactModels
{
    public class Contact
    {
        public int ContactID { get; set; }

        /// <summary>
        /// The nullable type lets Required reject an unset value, since a plain int defaults to 0
        /// and is never null.
        /// </summary>
        [Required]
        public int? ContactTypeID { get; set; }
        public virtual ContactType ContactType { get; set; }

        [MaxLength(128), Required]
        public string Value { get; set; }

        [Required]
        public int PersonID { get; set; }
        public virtual Person Person { get; set; }
    }

    public class ContactType
    {
        public int ContactTypeID { get; set; }

        [Required, MaxLength(32)]
        public string Name { get; set; }

        public virtual List<Contact> Contacts { get; set; }
    }

    public class Person
    {
        public int PersonID { get; set; }

        [MaxLength(128), Required]
        public string FirstName { get; set; }

        [MaxLength(128), Required]
        public string LastName { get; set; }

        public virtual List<Contact> Contacts { get; set; }
    }
}
