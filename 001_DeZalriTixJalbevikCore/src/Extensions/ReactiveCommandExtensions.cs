/*
 * Attaches an error handler to commands that expose ReactiveUI's ThrownExceptions stream and
 * returns the same command, so calls can be chained; other ICommand kinds are returned unchanged.
 * The parameterless overload only writes each error to the log.
 */
using System;
using System.Windows.Input;
using ReactiveUI;

namespace De.ZalriTix.Jalbevik.Core.Extensions
{
    public static class ReactiveCommandExtensions
    {
        public static ICommand HandleExceptions(this ICommand command, Action<Exception> exceptionHandler)
        {
            (command as IHandleObservableErrors)?.ThrownExceptions.Subscribe(
                ex =>
                {
                    exceptionHandler?.Invoke(ex);
                });

            return command;
        }

        public static ICommand HandleExceptions(this ICommand command)
        {
            command.HandleExceptions(
                ex =>
                {
                    ex.WriteExceptionLog();
                });

            return command;
        }
    }
}
