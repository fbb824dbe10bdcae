/*
 * Anamnesis progress value; TestFloat starts at 99.9 unless the stored JSON sets it.
 */
namespace De.Zalritix.Jalbevik.UserProgress.Client.Models
{
    public class Anamnesis : UserProgressValueBase
    {
        public float TestFloat { get; set; } = 99.9f;
    }
}
