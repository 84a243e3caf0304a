/*
 * Maps an application record to the "Application" table with its code, name, description, optional
 * parent id, image URL and soft-delete flag. Domains and MetadataObj are not stored columns but
 * views over the stored strings DomainsList and Metadata. Reading either one parses the string
 * again, and assigning either one rewrites the string.
 */
using GALREVAN.Framework.Entities;
using GALREVAN.Framework.Entities.Interfaces;
using GALREVAN.Identity.Entities;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;

namespace GALREVAN.ApplicationMng.Entities
{
    [Table("Application")]
    public class SystemApplication : BaseEntity, IImageEntity, ICodeEntity, INameEntity, IDescriptionEntity,
        IParentChildEntity, IDomainEntity
    {

        [Key]
        public virtual Guid Id { get; set; }

        [Required]
        [StringLength(64)]
        public virtual string Code { get; set; }

        [Required]
        [StringLength(128)]
        public virtual string Name { get; set; }

        [StringLength(1024)]
        public string Description { get; set; }

        public virtual string Demo { get; set; }

        public virtual Guid? ParentId { get; set; }

        [StringLength(256)]
        public virtual string ImageUrl { get; set; }

        public virtual string Metadata { get; set; }

        public virtual bool IsDeleted { get; set; }

        [NotMapped]
        public virtual List<string> Domains
        {
            get; set;
        }

        public virtual string DomainsList
        {
            // Joins only non-empty entries with ";", so ["a.com", "", "b.com"] becomes
            // "a.com;b.com"; a null list gives null.
            get => Domains != null ? string.Join(";", Domains.Where(x => !string.IsNullOrEmpty(x))) : null;
            set
            {
                // Blank or whitespace-only input sets Domains to null rather than to an empty
                // list.
                if (string.IsNullOrWhiteSpace(value))
                {
                    Domains = null;
                }
                else
                {
                    // Accepts both ";" and ",", so "a.com,b.com;" yields ["a.com", "b.com"];
                    // entries holding only spaces are kept.
                    Domains = value.Split(';', ',').Where(x => !string.IsNullOrEmpty(x)).ToList();
                }
            }
        }

        [NotMapped]
        public virtual Dictionary<string, string> MetadataObj
        {
            get
            {
                if (Metadata != null)
                {
                    // Each read builds a new dictionary, so editing the returned object leaves
                    // Metadata unchanged until the property is assigned again.
                    return Newtonsoft.Json.JsonConvert.DeserializeObject<Dictionary<string, string>>(Metadata);
                }
                else
                {
                    return null;
                }
            }
            set
            {
                if (value == null)
                {
                    Metadata = null;
                }
                else
                {
                    Metadata = Newtonsoft.Json.JsonConvert.SerializeObject(value);
                }
            }
        }


        public virtual Nullable<int> c_left { get; set; }
        public virtual Nullable<int> c_right { get; set; }
        public virtual Nullable<int> c_level { get; set; }
    }
}
