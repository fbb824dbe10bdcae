/*
 * Client-side progress record that wraps a typed value with its id, user and date; the
 * one-argument constructor fills Value with a fresh T that holds that type's defaults.
 */
using System;

namespace De.Zalritix.Jalbevik.UserProgress.Client.Models
{
    public class UserProgress<T> where T : UserProgressValueBase, new()
    {
        public UserProgress(Guid? userId, T value)
        {
            Value = value;
            UserId = userId;
        }

        public UserProgress(Guid? userId) : this(userId, new T())
        {
        }

        public Guid? Id { get; set; }
        public Guid? UserId { get; set; }
        /// <summary>
        /// Set to local time when the record is built; MapToResult replaces it with the server's
        /// date.
        /// </summary>
        public DateTimeOffset? Date { get; set; } = DateTimeOffset.Now;
        public T Value { get; set; }
    }
}
