using System;
using IXRIRIO.Common;
using Xunit;

namespace IXRIRIO.Common.Tests
{
    public class ActivityTests
    {
        [Fact]
        public void NestedGroupDoesNoWorkAfterAnEarlierActivityFailed()
        {
            var later = new CRecordingActivity();
            var nested = new CActivityGroup("nested");
            nested.addActivity(later);
            var group = new CActivityGroup("main");
            group.addActivity(new CFailingActivity());
            group.addActivity(nested);

            group.execute();

            Assert.True(group.isFailed);
            Assert.False(later.worked);
        }

        private class CFailingActivity : CActivity
        {
            protected override void doWork()
            {
                throw new InvalidOperationException("failed");
            }
        }

        private class CRecordingActivity : CActivity
        {
            public bool worked;

            protected override void doWork()
            {
                worked = true;
            }
        }
    }
}
