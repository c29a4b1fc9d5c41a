/*
 * Checks that SetProperty raises PropertyChanged once, with the property's name, when the same
 * string is set twice.
 */
using System.Collections.Generic;
using UwpToolUpgrader.UI.Common;
using Xunit;

namespace UwpToolUpgrader.Tests
{
    public class BaseViewModelTests
    {
        private class Step : BaseViewModel
        {
            private string _name;

            public string Name
            {
                get => _name;
                set => SetProperty(ref _name, value);
            }
        }

        [Fact]
        public void SetPropertyRaisesPropertyChangedOnlyWhenTheValueChanges()
        {
            var step = new Step();
            var raised = new List<string>();
            step.PropertyChanged += (sender, e) => raised.Add(e.PropertyName);

            step.Name = "Close process";
            // Same value again: the equality check in SetProperty returns early, so no second
            // event is recorded.
            step.Name = "Close process";

            Assert.Equal(new[] { nameof(Step.Name) }, raised);
            Assert.Equal("Close process", step.Name);
        }
    }
}
