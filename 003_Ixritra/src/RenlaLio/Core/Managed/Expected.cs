/*
 * A result type that holds either success or failure, so callers can check an outcome instead of
 * catching exceptions. Expected and Expected<TResult> are the abstract bases. Success and
 * Success<TResult> carry the outcome of a successful call, while Failure and Failure<TResult>
 * carry an error text and, optionally, an exception. The Try methods run a delegate and turn
 * thrown exceptions and null results into failures. Implicit conversions let a plain Failure be
 * returned where an Expected<T> is needed, and let any Expected be tested as a bool.
 */
using System;

namespace RenlaLio.Core.Managed
{
    public abstract class Expected
    {
        public abstract bool WasSuccessful();

        /// <summary>
        /// Does not throw: a null delegate or any exception the delegate raises becomes a Failure.
        /// </summary>
        public static Expected Try(Action function)
        {
            if (function == null)
            {
                return Failure.FromException(new ArgumentNullException(nameof(function)));
            }

            try
            {
                function();
                return Success.Make();
            }
            catch (Exception e)
            {
                return Failure.FromException(e);
            }
        }

        public static Expected<T> Try<T>(Func<T> function)
        {
            if (function == null)
            {
                return Failure.FromException(new ArgumentNullException(nameof(function)));
            }

            try
            {
                T success = function();
                // A null return counts as failure, with a message from LanguageUtil.Translate. The
                // casts give both branches the common type Expected<T>, and the Failure is
                // converted through the implicit operator on Expected<TResult>.
                return success != null
                    ? (Expected<T>) Success<T>.FromResult(success)
                    : Failure.FromError(LanguageUtil.Translate("Operation failed", typeof(Expected<T>)));
            }
            catch (Exception e)
            {
                return (Expected<T>) Failure.FromException(e);
            }
        }

        public static Expected<T> TryE<T>(Func<Expected<T>> function)
        {
            if (function == null)
            {
                return Failure.FromException(new ArgumentNullException(nameof(function)));
            }

            try
            {
                // A delegate that returns null instead of an Expected is reported as a failure
                // instead of being passed on as null.
                return function() ??
                       (Expected<T>) Failure.FromError(LanguageUtil.Translate("Operation failed",
                           typeof(Expected<T>)));
            }
            catch (Exception e)
            {
                return (Expected<T>) Failure.FromException(e);
            }
        }

        /// <summary>
        /// A bool converts to a plain Expected: false gives a Failure whose Error is "Result was
        /// false".
        /// </summary>
        public static implicit operator Expected(bool condition)
        {
            return !condition
                ? Failure.FromError("Result was false")
                : Success.Make();
        }

        public static implicit operator bool(Expected expected)
        {
            // A null Expected converts to false.
            return expected?.WasSuccessful() == true;
        }
    }

    public class Failure : Expected
    {
        public Exception Exception { get; private set; }

        public string Error { get; private set; }

        private Failure(string error = null, Exception exception = null)
        {
            Error = error;
            Exception = exception;
        }

        public static Failure FromError(string error)
        {
            return new Failure(error);
        }

        /// <summary>
        /// Without an explicit message, Error is the exception's ToString(), which includes the
        /// type and the stack trace. A null exception yields a Failure whose Error is null and
        /// whose Exception is a new ArgumentNullException.
        /// </summary>
        public static Failure FromException(Exception exception, string error = null)
        {
            if (exception == null)
            {
                return new Failure(exception: new ArgumentNullException(nameof(exception)));
            }

            return new Failure(error ?? exception.ToString(), exception);
        }

        public override bool WasSuccessful()
        {
            return false;
        }
    }

    public class Success : Expected
    {
        private Success()
        {
        }

        public static Success Make()
        {
            return new Success();
        }

        /// <summary>
        /// The result is a Success&lt;T&gt;, or a Failure when the result is null.
        /// </summary>
        public static Expected<T> FromResult<T>(T result)
        {
            return Success<T>.FromResult(result);
        }

        public override bool WasSuccessful()
        {
            return true;
        }
    }

    public abstract class Expected<TResult> : Expected
    {
        public static implicit operator Expected<TResult>(Failure failure)
        {
            // A null failure is replaced by one that wraps an ArgumentNullException, so the
            // converted value is never null.
            return Failure<TResult>.FromFailure(failure ??
                                                Failure.FromException(new ArgumentNullException(nameof(failure))));
        }
    }

    public class Failure<TResult> : Expected<TResult>
    {
        public Exception Exception { get; private set; }

        public string Error { get; private set; }

        public override bool WasSuccessful()
        {
            return false;
        }

        internal static Failure<TResult> FromFailure(Failure failure)
        {
            Exception exception = failure?.Exception;
            // Error falls back from the source's Error to the exception text to an empty string,
            // so Error is never null here.
            return new Failure<TResult>
            {
                Exception = failure?.Exception,
                Error = failure?.Error ?? exception?.ToString() ?? string.Empty
            };
        }

        /// <summary>
        /// Re-types a failure from one result type to another and keeps its Error and Exception.
        /// </summary>
        internal static Failure<TResult> FromFailure<TIn>(Failure<TIn> failure)
        {
            Exception exception = failure?.Exception;
            return new Failure<TResult>
            {
                Exception = failure?.Exception,
                Error = failure?.Error ?? exception?.ToString() ?? string.Empty
            };
        }

        public static implicit operator Failure<TResult>(Failure failure)
        {
            if (failure == null)
            {
                return FromFailure(Failure.FromException(new ArgumentNullException(nameof(failure))));
            }

            return FromFailure(failure);
        }
    }

    public class Success<TResult> : Expected<TResult>
    {
        public TResult Result { get; private set; }

        private Success(TResult result)
        {
            Result = result;
        }

        /// <summary>
        /// The method's own T is used, not the class's TResult, so calling it on any
        /// Success&lt;X&gt; creates a Success&lt;T&gt;. A null result is returned as a Failure that
        /// wraps an ArgumentNullException.
        /// </summary>
        internal static Expected<T> FromResult<T>(T result)
        {
            if (result == null)
            {
                return Failure.FromException(new ArgumentNullException(nameof(result)));
            }

            return new Success<T>(result);
        }

        public override bool WasSuccessful()
        {
            return true;
        }
    }
}
