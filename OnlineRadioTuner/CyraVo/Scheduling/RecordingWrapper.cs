/*
 * Raises Start and Stop events for recurrence patterns by polling them on a timer. Every five
 * seconds the tick checks each pattern against the current time and compares the result with a
 * started mark kept per pattern identifier. It raises Start when a pattern enters its recurrence
 * and Stop when it leaves. Adding and removing patterns go through the same list and marks under
 * one lock, and removing a started pattern raises its Stop. The pattern list is saved to and
 * loaded from XML through a wrapper type.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Timers;
using System.Xml;
using System.Xml.Serialization;
using System.ComponentModel;

namespace CyraVo.Scheduling {
    public sealed class RecordingWrapper : IDisposable {
        public event EventHandler<ScheduleEventArgs> ScheduleEvent;
        /// <summary>
        /// Holds RecurrencePattern items; the timer tick walks a copy of it while callers may
        /// change it.
        /// </summary>
        ArrayList _PatternList;
        public ArrayList PatternList {
            get { return _PatternList; }
            set {
                // Walks a copy because RemoveSchedule deletes from _PatternList. Dropped patterns
                // raise Stop if started, while patterns kept by the new list keep their marks.
                foreach (RecurrencePattern patt in _PatternList.ToArray())
                    if (value.Contains(patt) == false) RemoveSchedule(patt.Identifier);
                _PatternList = value;
            }
        }

        Timer timer;
        private const double TICK_TIME = 5;
        /// <summary>
        /// Started marks keyed by pattern identifier, also used as the lock object; only the value
        /// 1 is stored.
        /// </summary>
        Dictionary<Guid, int?> Schedules;

        public RecordingWrapper() {
            _PatternList = new ArrayList();

            timer = new Timer();
            timer.Elapsed += new ElapsedEventHandler(timer_Elapsed);
            timer.Interval = TICK_TIME * 1000;//5 seconds
            timer.Enabled = true;
            timer.Start();

            Schedules = new Dictionary<Guid, int?>();
        }

        void timer_Elapsed(object sender, ElapsedEventArgs e) {
            // Overlapping ticks run one at a time, over a copy of the list that the UI may change.
            lock (Schedules)
            foreach (RecurrencePattern patt in this._PatternList.ToArray()) {
                // Example: a pattern that is inside its recurrence and unmarked raises Start and
                // is marked. Later ticks raise nothing while it stays inside. The first tick
                // outside raises Stop and clears the mark, so each change is reported once, up to
                // five seconds late.
                if (patt.IsDateTimeInRecurrence(DateTime.Now) == true) {
                    if (IsTriggered(patt.Identifier) == false) {
                        ScheduleEventArgs ev = new ScheduleEventArgs();
                        ev.Type = ScheduleEventArgs.ScheduleType.Start;
                        ev.URL = patt.URL;
                        ev.RecordingProfile = patt.RecordingProfile;
                        ev.Identifier = patt.Identifier;
                        // Handlers run on the timer's thread while the lock is held, and the mark
                        // is added only after they return.
                        this.OnScheduleEvent(ev);
                        Schedules.Add(patt.Identifier, 1);
                    }
                } else {
                    if (IsTriggered(patt.Identifier) == true) {
                        ScheduleEventArgs ev = new ScheduleEventArgs();
                        ev.Type = ScheduleEventArgs.ScheduleType.Stop;
                        ev.URL = patt.URL;
                        ev.RecordingProfile = patt.RecordingProfile;
                        ev.Identifier = patt.Identifier;
                        this.OnScheduleEvent(ev);
                        Schedules.Remove(patt.Identifier);
                    }
                }
            }
        }

        /// <summary>
        /// True only when the key exists with a value; since every stored value is 1, this matches
        /// ContainsKey.
        /// </summary>
        private bool IsTriggered(Guid ident) {
            if (Schedules.ContainsKey(ident)) {
                if (Schedules[ident].HasValue == true) return true;
            }
            return false;
        }

        private void OnScheduleEvent(ScheduleEventArgs e) {
            if (ScheduleEvent != null)
                ScheduleEvent(this, e);
        }
        /// <summary>
        /// The new pattern is marked started at once, so no Start is raised for it yet. If it is
        /// outside its recurrence on the next tick, a Stop is raised and the mark is cleared; later
        /// entries then raise Start. An identifier that already has a mark makes Add throw after
        /// the pattern has been appended.
        /// </summary>
        public void AddSchedule(RecurrencePattern patt) {
            lock (Schedules) {
                this._PatternList.Add(patt);
                Schedules.Add(patt.Identifier, 1);
            }
        }
        /// <summary>
        /// A started pattern is unmarked and its Stop is raised.
        /// </summary>
        public void RemoveSchedule(Guid Identifier) {
            lock (Schedules)
            for (int i = 0; i < _PatternList.Count; i++) {
                RecurrencePattern patt = (RecurrencePattern)_PatternList[i];
                if (patt.Identifier == Identifier) {
                    _PatternList.RemoveAt(i);
                    if (IsTriggered(Identifier) == true) {
                        ScheduleEventArgs ev = new ScheduleEventArgs();
                        ev.Type = ScheduleEventArgs.ScheduleType.Stop;
                        ev.URL = patt.URL;
                        ev.RecordingProfile = patt.RecordingProfile;
                        ev.Identifier = patt.Identifier;
                        this.OnScheduleEvent(ev);
                        Schedules.Remove(Identifier);
                    }
                }
            }
        }
        /// <summary>
        /// Returns the first pattern with a matching identifier, or null.
        /// </summary>
        public RecurrencePattern GetPattern(Guid Identifier) {
            for (int i = 0; i < _PatternList.Count; i++) {
                if (((RecurrencePattern)_PatternList[i]).Identifier == Identifier) {
                    return (RecurrencePattern)_PatternList[i];
                }
            }
            return null;
        }
        /// <summary>
        /// Replaces every entry with a matching identifier and leaves the marks as they are, so a
        /// started identifier stays started. With no match, nothing changes.
        /// </summary>
        public void UpdatePattern(Guid Identifier, RecurrencePattern Pattern) {
            for (int i = 0; i < _PatternList.Count; i++) {
                if (((RecurrencePattern)_PatternList[i]).Identifier == Identifier) {
                    _PatternList[i] = Pattern;
                }
            }
        }

        /// <summary>
        /// Replaces the list directly, without raising Stop or clearing marks. A missing file keeps
        /// the current list, and other read or XML errors propagate.
        /// </summary>
        public void Load(string Filename) {
            XmlSerializer xs = new XmlSerializer(typeof(GroupOccur));
            try {
                using (FileStream fs = new FileStream(Filename, FileMode.Open)) {
                    GroupOccur g = (GroupOccur)xs.Deserialize(fs);

                    this._PatternList = g.Info;
                }
            } catch (FileNotFoundException) {
                //Schedule file not found
            }


        }

        /// <summary>
        /// Creates or overwrites the file with the current list.
        /// </summary>
        public void Save(string Filename) {
            GroupOccur Group = new GroupOccur();
            Group.Info = this._PatternList;
            XmlSerializer xs = new XmlSerializer(typeof(GroupOccur));
            using (StreamWriter sw = new StreamWriter(Filename)) {
                xs.Serialize(sw, Group);
                sw.Close();
            }
        }

        /// <summary>
        /// Waits at lowered priority, checking for cancellation once a second; Join on the current
        /// thread just waits out its timeout. It returns true only after cancellation is requested.
        /// </summary>
        public bool DoLoop(BackgroundWorker bw, List<string> argList, DoWorkEventArgs e) {
            System.Threading.Thread.CurrentThread.Priority = System.Threading.ThreadPriority.BelowNormal;
            while (bw.CancellationPending == false) {
                System.Threading.Thread.CurrentThread.Join(1000);
            }
            return true;
        }

        #region IDisposable Members

        /// <summary>
        /// Stops further ticks; no Stop events are raised for started patterns.
        /// </summary>
        public void Dispose() {
            timer.Dispose();
        }

        #endregion
    }

    public class GroupOccur {
        /// <summary>
        /// Writes each list item as a RecurrencePattern element directly under the root and reads
        /// it back as that type.
        /// </summary>
        [XmlElement(Type = typeof(RecurrencePattern))]
        public ArrayList Info;
    }

    public class ScheduleEventArgs : EventArgs {
        public enum ScheduleType {
            Start,
            Stop
        }
        private ScheduleType _Type;


        public ScheduleType Type {
            get { return _Type; }
            set { _Type = value; }
        }

        private Guid _Identifier;
        public Guid Identifier {
            get { return _Identifier; }
            set { _Identifier = value; }
        }
        private string _URL;
        public string URL {
            get { return _URL; }
            set { _URL = value; }
        }
        private string _RecordingProfile;
        public string RecordingProfile {
            get { return _RecordingProfile; }
            set { _RecordingProfile = value; }
        }
        private int _TriggerDelay;

        public int TriggerDelay {
            get { return _TriggerDelay; }
            set { _TriggerDelay = value; }
        }
    }
}
