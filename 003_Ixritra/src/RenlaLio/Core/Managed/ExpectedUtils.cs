using System;
using Ixritra.Engine.Core.Managed;

namespace RenlaLio.Core.Managed
{
    public static class ExpectedUtils
    {
        /// <summary>
        /// Throws on a null input instead of returning the default. Any non-Success instance, or a
        /// Success with a null result, yields the default.
        /// </summary>
        public static TResult ResultOr<TResult>(this Expected<TResult> expected, TResult @default)
        {
            if (expected == null)
            {
                throw new ArgumentNullException(nameof(expected));
            }

            switch (expected)
            {
                case Success<TResult> success when success.Result != null:
                    return success.Result;
                case Failure<TResult> _:
                default:
                    return @default;
            }
        }
        /// <summary>
        /// Treats null and a Success whose Result is null as unsuccessful.
        /// </summary>
        public static bool WasSuccessful<T>(this Expected<T> expected)
        {
            if (expected == null)
            {
                return false;
            }

            if (!(expected is Success<T> success))
            {
                return false;
            }

            return success.Result != null;
        }

        /// <summary>
        /// Resolves to the generic WasSuccessful extension, so a null input reports a failure
        /// instead of throwing.
        /// </summary>
        public static bool Failed<TResult>(this Expected<TResult> expected)
        {
            return !WasSuccessful(expected);
        }

        public static bool Failed(this Expected expected)
        {
            // The instance method is called here, so a null Expected throws
            // NullReferenceException.
            return !expected.WasSuccessful();
        }
        /// <summary>
        /// Applies a function on the Success result only. If the input is a failure then the value is passed through.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="expected"></param>
        /// <param name="function">The function must return a non null Result or an Exception. Nulls will be treated as a Failure</param>
        /// <returns></returns>
        public static Expected<T> IfSuccessful<T>(this Expected<T> expected, Func<T, Expected<T>> function)
        {
            if (expected == null)
            {
                return Failure.FromException(new ArgumentNullException(nameof(expected)));
            }

            if (function == null)
            {
                return Failure.FromException(new ArgumentNullException(nameof(function)));
            }

            if (!(expected is Success<T> success))
            {
                // nothing to do, pass the failure thru
                return expected;
            }

            // Success<T> cannot be built with a null result, so this branch guards only against
            // instances made some other way.
            if (success.Result == null)
            {
                return Failure.FromException(new ArgumentNullException($"{nameof(success)}.{nameof(success.Result)}"));
            }

            // The inner Expected is passed on as is; a null one becomes an "Operation failed" Failure.
            return Expected.TryE(() => function((expected as Success<T>).Result));
        }

        public static Expected<TOut> Map<TIn, TOut>(this Expected<TIn> expected, Func<TIn, TOut> function)
        {
            if (expected == null)
            {
                return Failure.FromException(new ArgumentNullException(nameof(expected)));
            }

            if (function == null)
            {
                return Failure.FromException(new ArgumentNullException(nameof(function)));
            }

            if (expected is Failure<TIn> input)
            {
                return Failure<TOut>.FromFailure(input);
            }

            if (!(expected is Success<TIn> success))
            {
                // Reached only by a subclass of Expected<TIn> other than Success or Failure.
                return Failure.FromException(new ArgumentException(nameof(expected)));
            }

            // If the function returns null, Try<T> reports the call as a failure.
            return Expected.Try(() => function(GetResult(success)));
        }

        public static Expected<T> Join<T>(this Expected<Expected<T>> expected)
        {
            if (expected == null)
            {
                return Failure.FromException(new ArgumentNullException(nameof(expected)));
            }

            // A failed outer value or a null inner value both fall back to the given Failure. A
            // successful outer value hands back the inner Expected unchanged.
            return expected.ResultOr((Expected<T>) Failure.FromError("Expected result was null."));
        }

        /// <summary>
        /// Applies a function on the Success result only. If the input is a failure then the value is
        /// passed through.
        /// </summary>
        /// <param name="expected">The expected value</param>
        /// <param name="function">The function must return a passed result or an exception.
        /// Nulls will be treated as a Failure</param>
        /// <returns></returns>
        public static Expected IfSuccessful(this Expected expected, Func<Expected> function)
        {
            if (expected == null)
            {
                return Failure.FromException(new ArgumentNullException(nameof(expected)));
            }

            if (function == null)
            {
                return Failure.FromException(new ArgumentNullException(nameof(function)));
            }

            if (!expected.WasSuccessful())
            {
                // nothing to do, pass the failure thru
                return expected;
            }

            // An exception thrown by the function is caught and reported as a Failure. The lambda
            // returns its value, so Try<T> turns a null return into an "Operation failed" Failure.
            Expected result = null;
            Expected ran = Expected.Try(() => result = function());
            return ran.WasSuccessful() ? result : ran;
        }

        public static Failure<TResult> FailedWithNullArgument<TResult>(string name)
        {
            // The cast relies on the implicit conversion from Failure, which copies the error and
            // exception.
            return (Failure<TResult>) Failure.FromException(new ArgumentNullException(name ?? nameof(name)));
        }

        public static TResult GetResult<TResult>(this Expected<TResult> result)
        {
            // For reference types, a failure yields null.
            return result.ResultOr(default);
        }
    }
}
