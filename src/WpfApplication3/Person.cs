/*
 * Plain data class whose ID and Name carry Required and DisplayName annotations, while Score has
 * none.
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace WpfApplication3
{
    public class Person
    {
        [Required]
        [DisplayName("ID")]
        public int ID { get; set; }

        public double Score { get; set; }

        [Required]
        [DisplayName("Name")]
        public string Name { get; set; }
    }
}
