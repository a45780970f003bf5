/*
 * Checks four rules on each of the four events through one Subject, which chooses the component by
 * event name and builds, adds, removes and raises handlers through delegates. The rules are: added
 * handlers hear, and removal is per handler; a handler added after all were removed hears again;
 * removing an unknown handler changes nothing; and disposing the component leaves no handler
 * hearing. Each case builds a fresh Subject, so no state passes from one to the next.
 */
using System;
using System.Collections.Generic;
using TalreRio.Stubs;
using Xunit;

namespace TalreRio.Tests
{
    /// <summary>The rules that every event provider rests on, checked on each of the four events.</summary>
    public class ProviderRuleTests
    {
        /// <summary>
        /// Each row is one event name, which MemberData passes to the theory and on to the Subject
        /// constructor.
        /// </summary>
        public static IEnumerable<object[]> Events => new[]
        {
            new object[] { "SelectChanged" }, new object[] { "Calculated" }, new object[] { "MouseAction" }, new object[] { "SelectObject" },
        };

        [Theory, MemberData(nameof(Events))]
        public void Two_handlers_both_hear_and_removing_one_leaves_the_other_hearing(string name)
        {
            var subject = new Subject(name);
            int first = 0, second = 0;
            // Kept in a variable so that Remove gets the same delegate instance that Add got.
            Delegate firstHandler = subject.Handler(() => first++);
            subject.Add(firstHandler);
            subject.Add(subject.Handler(() => second++));
            subject.Raise();

            subject.Remove(firstHandler);
            subject.Raise();

            // The first handler hears only the first raise (1); the second hears both (2).
            Assert.Equal(new[] { 1, 2 }, new[] { first, second });
        }

        [Theory, MemberData(nameof(Events))]
        public void After_the_last_removal_a_new_handler_hears_again(string name)
        {
            var subject = new Subject(name);
            int first = 0, second = 0;
            Delegate firstHandler = subject.Handler(() => first++);
            subject.Add(firstHandler);
            // The provider is left with no handler, and the check below shows that a handler added
            // afterwards is still called.
            subject.Remove(firstHandler);

            subject.Add(subject.Handler(() => second++));
            subject.Raise();

            Assert.Equal(new[] { 0, 1 }, new[] { first, second });
        }

        [Theory, MemberData(nameof(Events))]
        public void Removing_a_handler_never_added_does_nothing(string name)
        {
            var subject = new Subject(name);
            int heard = 0;
            Delegate neverAdded = subject.Handler(() => { });
            // The remove accessor calls Events, so this first Remove creates the provider before
            // any handler exists; the second Remove hits a provider that has one.
            subject.Remove(neverAdded);
            subject.Add(subject.Handler(() => heard++));

            subject.Remove(neverAdded);
            subject.Raise();

            Assert.Equal(1, heard);
        }

        [Theory, MemberData(nameof(Events))]
        public void Releasing_the_component_leaves_no_handler_hearing(string name)
        {
            var subject = new Subject(name);
            int heard = 0;
            subject.Add(subject.Handler(() => heard++));
            subject.Add(subject.Handler(() => heard++));

            // EventSource.Dispose disposes and forgets its providers; Raise then finds no sink
            // advised.
            subject.Component.Dispose();
            subject.Raise();

            Assert.Equal(0, heard);
        }

        /// <summary>One component's event, raised as the stand-in raises it.</summary>
        private sealed class Subject
        {
            private readonly Func<Action, Delegate> handler;
            private readonly Action<Delegate> add;
            private readonly Action<Delegate> remove;

            internal Subject(string name)
            {
                // This port is the component for Calculated and the data behind the list and
                // window cases; with phase 0 its height at date 0 is 2.
                var port = new TidesPortStub("North", 50, 1, 2, 0);
                switch (name)
                {
                    case "SelectChanged":
                        var portList = new TidesPortListStub();
                        portList.SetPortList(new object[] { port });
                        Component = portList;
                        Raise = () => portList.Pick(0);
                        // Each handler wraps the counter in the event's own delegate type and
                        // ignores the event's arguments, so the casts in add and remove succeed.
                        handler = heard => new _ITidesPortListEvents_SelectChangedEventHandler(selected => heard());
                        add = h => portList.SelectChanged += (_ITidesPortListEvents_SelectChangedEventHandler)h;
                        remove = h => portList.SelectChanged -= (_ITidesPortListEvents_SelectChangedEventHandler)h;
                        break;
                    case "Calculated":
                        Component = port;
                        // A step of 6 gives 5 heights; the count of heights plays no part in these
                        // rules.
                        Raise = () => port.Calculate(6, 0);
                        handler = heard => new _ITidesPortEvents_CalculatedEventHandler(heard);
                        add = h => port.Calculated += (_ITidesPortEvents_CalculatedEventHandler)h;
                        remove = h => port.Calculated -= (_ITidesPortEvents_CalculatedEventHandler)h;
                        break;
                    case "MouseAction":
                        var window = new TidesWindowStub();
                        window.SetPort(port);
                        Component = window;
                        // Click reads the height from the port set just above, so SetPort must
                        // come first.
                        Raise = () => window.Click(0);
                        handler = heard => new _ITidesWindowEvents_MouseActionEventHandler((time, height) => heard());
                        add = h => window.MouseAction += (_ITidesWindowEvents_MouseActionEventHandler)h;
                        remove = h => window.MouseAction -= (_ITidesWindowEvents_MouseActionEventHandler)h;
                        break;
                    // Any name other than the three above lands here, so SelectObject is the
                    // default case.
                    default:
                        var inspector = new XObjectInspectorStub();
                        Component = inspector;
                        Raise = () => inspector.Pick("{7}", null, 0);
                        handler = heard => new _IXObjectInspectorEvents_SelectObjectEventHandler((string guid, ref object owner, int doubleClick) => heard());
                        add = h => inspector.SelectObject += (_IXObjectInspectorEvents_SelectObjectEventHandler)h;
                        remove = h => inspector.SelectObject -= (_IXObjectInspectorEvents_SelectObjectEventHandler)h;
                        break;
                }
            }

            /// <summary>
            /// Typed as EventSource so the release test can call Dispose whichever component the
            /// name chose.
            /// </summary>
            internal EventSource Component { get; }

            internal Action Raise { get; }

            internal Delegate Handler(Action heard) => handler(heard);

            internal void Add(Delegate h) => add(h);

            internal void Remove(Delegate h) => remove(h);
        }
    }
}
