/*
 * Calls Validator.Validate with a type, a property name and typed text. Empty text on a property
 * that allows it gives that property's default, while text that is not a number for a long fails
 * with a message.
 */
using Validation;
using Xunit;

namespace Tests
{
    /// <summary>Validator.Validate on the text typed for a property.</summary>
    public class ValidationTests
    {
        public class Sample
        {
            [Decimal(AllowEmpty = true, DefaultValueIfEmpty = 5)]
            public decimal Price { get; set; }

            /// <summary>
            /// Count has no attribute, yet text that is not a number is still expected to fail.
            /// </summary>
            public long Count { get; set; }
        }

        [Fact]
        public void EmptyTextTakesTheDefaultAndTextOfNoNumberGivesAMessage()
        {
            Assert.Equal(5m, Validator.Validate(typeof(Sample), "Price", "").Value);
            ValidationResult result = Validator.Validate(typeof(Sample), "Count", "many");
            Assert.False(result.Valid);
            Assert.NotNull(result.Message);
        }
    }
}
