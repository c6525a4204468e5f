namespace LoadOnDemandWPFProblem.Tests
{
    using System.Collections.Generic;
    using Xunit;

    public class TreeLabelTests
    {
        /// <summary>
        /// The tree's item template shows each item through {Binding}: a crowd as its CrowdId, a person as their Name.
        /// </summary>
        [Fact]
        public void CrowdShowsItsIdAndPeopleTheirNames()
        {
            var crowd = new Crowd("Guitarists", new List<Person>()
                                                {
                                                    new Person("Jimmy Page"),
                                                    new Person("Slash")
                                                });

            Assert.Equal("Guitarists", crowd.ToString());
            Assert.Equal(new List<string>() { "Jimmy Page", "Slash" }, crowd.People.ConvertAll(person => person.ToString()));
        }
    }
}
