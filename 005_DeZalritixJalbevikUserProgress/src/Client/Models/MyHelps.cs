/*
 * MyHelps progress value; TestInt starts at 9999 unless the stored JSON sets it.
 */
namespace De.Zalritix.Jalbevik.UserProgress.Client.Models
{
    public class MyHelps : UserProgressValueBase
    {
        public int TestInt { get; set; } = 9999;
    }
}
