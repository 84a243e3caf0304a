/*
 * Lets an entity expose its domain names as a list of strings.
 */
using System.Collections.Generic;

namespace GALREVAN.Identity.Entities
{
    public interface IDomainEntity
    {
        List<string> Domains { get; set; }
    }
}
