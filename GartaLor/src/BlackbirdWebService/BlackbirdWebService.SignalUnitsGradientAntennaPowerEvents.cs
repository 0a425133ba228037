/*
 * Keeps the lists of subscribed handlers for twenty-one completion events on the
 * BlackbirdWebService SOAP client proxy class. The events cover signal units, gradient methods,
 * antenna modes and power switches, with five events each, plus one depth-switch event. Each event
 * is backed by a private delegate field of its handler type. Its add and remove accessors build a
 * new combined or reduced delegate from a snapshot of that field and install it with
 * Interlocked.CompareExchange, retrying until no other thread has changed the field in between.
 * Combine and Remove create new delegates rather than editing existing ones, so a list already
 * copied out of a field keeps its handlers through later accessor calls.
 */
namespace GartaLor.BlackbirdWebService {
    public partial class BlackbirdWebService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <summary>
        /// Holds the invocation list for the AddConfigSignalUnitsRecordCompleted event, or null
        /// while nothing is subscribed. The accessors below write it only through CompareExchange.
        /// A plain assignment made while an accessor is mid-loop could overwrite a handler that
        /// another thread has just combined in.
        /// </summary>
        private AddConfigSignalUnitsRecordCompletedEventHandler AddConfigSignalUnitsRecordCompletedEvent;

        /// <summary>
        /// Each field here backs the public event of the same handler type. The accessors reach it
        /// as this-qualified because a local of the same name shadows it, so renaming a field means
        /// editing both the add and the remove body of its event.
        /// </summary>
        private DeleteConfigSignalUnitsRecordCompletedEventHandler DeleteConfigSignalUnitsRecordCompletedEvent;

        private EditConfigSignalUnitsRecordCompletedEventHandler EditConfigSignalUnitsRecordCompletedEvent;

        private GetAllConfigSignalUnitsRecordsCompletedEventHandler GetAllConfigSignalUnitsRecordsCompletedEvent;

        private GetConfigSignalUnitsIDFromNameCompletedEventHandler GetConfigSignalUnitsIDFromNameCompletedEvent;

        /// <summary>
        /// The gradient-method fields follow the same rule as the signal-units ones. Each is null
        /// until the first add, and every successful add or remove replaces it with a new delegate
        /// instead of changing it in place.
        /// </summary>
        private AddConfigGradientMethodRecordCompletedEventHandler AddConfigGradientMethodRecordCompletedEvent;

        private DeleteConfigGradientMethodRecordCompletedEventHandler DeleteConfigGradientMethodRecordCompletedEvent;

        private EditConfigGradientMethodRecordCompletedEventHandler EditConfigGradientMethodRecordCompletedEvent;

        private GetAllConfigGradientMethodRecordsCompletedEventHandler GetAllConfigGradientMethodRecordsCompletedEvent;

        private GetConfigGradientMethodIDFromNameCompletedEventHandler GetConfigGradientMethodIDFromNameCompletedEvent;

        /// <summary>
        /// The antenna-mode fields start null, as class fields of reference type do. The first add
        /// therefore combines against null, and its CompareExchange expects null.
        /// </summary>
        private AddConfigAntennaModeRecordCompletedEventHandler AddConfigAntennaModeRecordCompletedEvent;

        private DeleteConfigAntennaModeRecordCompletedEventHandler DeleteConfigAntennaModeRecordCompletedEvent;

        private EditConfigAntennaModeRecordCompletedEventHandler EditConfigAntennaModeRecordCompletedEvent;

        private GetAllConfigAntennaModeRecordsCompletedEventHandler GetAllConfigAntennaModeRecordsCompletedEvent;

        private GetConfigAntennaModeIDFromNameCompletedEventHandler GetConfigAntennaModeIDFromNameCompletedEvent;

        /// <summary>
        /// A reader that copies one of these power-switch fields into a local once gets an
        /// invocation list that later adds or removes cannot alter, because each update installs a
        /// new delegate instance.
        /// </summary>
        private AddConfigPowerSwitchRecordCompletedEventHandler AddConfigPowerSwitchRecordCompletedEvent;

        private DeleteConfigPowerSwitchRecordCompletedEventHandler DeleteConfigPowerSwitchRecordCompletedEvent;

        private EditConfigPowerSwitchRecordCompletedEventHandler EditConfigPowerSwitchRecordCompletedEvent;

        private GetAllConfigPowerSwitchRecordsCompletedEventHandler GetAllConfigPowerSwitchRecordsCompletedEvent;

        private GetConfigPowerSwitchIDFromNameCompletedEventHandler GetConfigPowerSwitchIDFromNameCompletedEvent;

        /// <summary>
        /// The depth-switch group has only this add-completion field, paired with the single
        /// depth-switch event at the end of the class.
        /// </summary>
        private AddConfigDepthSwitchRecordCompletedEventHandler AddConfigDepthSwitchRecordCompletedEvent;
        /// <remarks/>
        public event AddConfigSignalUnitsRecordCompletedEventHandler AddConfigSignalUnitsRecordCompleted {
            // Adds a handler without a lock by building a combined delegate from a snapshot and
            // installing it only if the field still holds that snapshot. For example, thread 1
            // snapshots null and builds A while thread 2 installs B. Thread 1's exchange then
            // fails and returns B, and its next pass installs [B, A].
            add 
            {
                // In this accessor the unqualified name means the local snapshot. Every access to
                // the field itself is written with this.
                AddConfigSignalUnitsRecordCompletedEventHandler AddConfigSignalUnitsRecordCompletedEvent = this.AddConfigSignalUnitsRecordCompletedEvent;
                AddConfigSignalUnitsRecordCompletedEventHandler obj2;
                do
                {
                    // obj2 is the value the exchange expects to replace. On later passes it is
                    // refreshed from what the previous CompareExchange reported, not by reading
                    // the field again.
                    obj2 = AddConfigSignalUnitsRecordCompletedEvent;
                    // Delegate.Combine returns value when obj2 is null, returns obj2 when value is
                    // null, and otherwise creates a new multicast delegate. Adding the same
                    // handler twice gives [A, A], and both entries remain until they are removed
                    // one at a time. The cast is needed because Combine is typed as returning
                    // Delegate.
                    AddConfigSignalUnitsRecordCompletedEventHandler value2 = (AddConfigSignalUnitsRecordCompletedEventHandler) System.Delegate.Combine(obj2, value);
                    // CompareExchange writes value2 only if the field still references obj2, and
                    // it returns whatever the field held just before. The loop ends when that
                    // returned reference is obj2. The loop test casts to object so it compares
                    // references, as the exchange does. The delegate == operator compares
                    // invocation lists, so it could treat a failed exchange as a success if
                    // another thread had installed an equal but distinct list.
                    AddConfigSignalUnitsRecordCompletedEvent = System.Threading.Interlocked.CompareExchange(ref this.AddConfigSignalUnitsRecordCompletedEvent, value2, obj2);
                }
                while ((object)AddConfigSignalUnitsRecordCompletedEvent != obj2);
            }
            // Removes a handler with the same snapshot, build and exchange loop as the add
            // accessor. A removal racing with an add on another thread therefore keeps the other
            // thread's handler.
            remove 
            {
                // The snapshot may be null. Delegate.Remove with a null source returns null, so
                // removing from an event with no subscribers leaves the field null, and the
                // null-for-null exchange succeeds on the first pass.
                AddConfigSignalUnitsRecordCompletedEventHandler AddConfigSignalUnitsRecordCompletedEvent = this.AddConfigSignalUnitsRecordCompletedEvent;
                AddConfigSignalUnitsRecordCompletedEventHandler obj2;
                do
                {
                    obj2 = AddConfigSignalUnitsRecordCompletedEvent;
                    // Delegate.Remove drops the last occurrence of value's invocation list from
                    // obj2, or returns obj2 unchanged if none is found. Removing A from [A, B, A]
                    // gives [A, B]. Removing A from [A] gives null.
                    AddConfigSignalUnitsRecordCompletedEventHandler value2 = (AddConfigSignalUnitsRecordCompletedEventHandler) System.Delegate.Remove(obj2, value);
                    // When the removal finds nothing, value2 is the same reference as obj2. The
                    // exchange then rewrites the field with its current value, and the loop exits
                    // after one pass.
                    AddConfigSignalUnitsRecordCompletedEvent = System.Threading.Interlocked.CompareExchange(ref this.AddConfigSignalUnitsRecordCompletedEvent, value2, obj2);
                }
                while ((object)AddConfigSignalUnitsRecordCompletedEvent != obj2);
            }
        }
        
        /// <remarks/>
        public event DeleteConfigSignalUnitsRecordCompletedEventHandler DeleteConfigSignalUnitsRecordCompleted {
            // Each pass allocates one combined delegate once a handler is already present. Under
            // contention a thread may repeat the pass several times before one of its exchanges
            // lands.
            add 
            {
                // This is the only plain read of the field in the accessor. Later passes take
                // their snapshot from CompareExchange's return value, which is read atomically
                // with the comparison.
                DeleteConfigSignalUnitsRecordCompletedEventHandler DeleteConfigSignalUnitsRecordCompletedEvent = this.DeleteConfigSignalUnitsRecordCompletedEvent;
                DeleteConfigSignalUnitsRecordCompletedEventHandler obj2;
                do
                {
                    obj2 = DeleteConfigSignalUnitsRecordCompletedEvent;
                    // Combine keeps order and appends the new handler after the existing ones.
                    // With [A, B] subscribed, adding C gives [A, B, C], and C runs last when the
                    // list is invoked.
                    DeleteConfigSignalUnitsRecordCompletedEventHandler value2 = (DeleteConfigSignalUnitsRecordCompletedEventHandler) System.Delegate.Combine(obj2, value);
                    DeleteConfigSignalUnitsRecordCompletedEvent = System.Threading.Interlocked.CompareExchange(ref this.DeleteConfigSignalUnitsRecordCompletedEvent, value2, obj2);
                }
                while ((object)DeleteConfigSignalUnitsRecordCompletedEvent != obj2);
            }
            // A handler added twice loses only one copy per remove call. [A, A] becomes [A], and A
            // stays subscribed until remove runs again.
            remove 
            {
                DeleteConfigSignalUnitsRecordCompletedEventHandler DeleteConfigSignalUnitsRecordCompletedEvent = this.DeleteConfigSignalUnitsRecordCompletedEvent;
                DeleteConfigSignalUnitsRecordCompletedEventHandler obj2;
                do
                {
                    obj2 = DeleteConfigSignalUnitsRecordCompletedEvent;
                    // Passing null as value makes Delegate.Remove return obj2 unchanged.
                    // Unsubscribing null is therefore a no-op that still performs one exchange.
                    DeleteConfigSignalUnitsRecordCompletedEventHandler value2 = (DeleteConfigSignalUnitsRecordCompletedEventHandler) System.Delegate.Remove(obj2, value);
                    DeleteConfigSignalUnitsRecordCompletedEvent = System.Threading.Interlocked.CompareExchange(ref this.DeleteConfigSignalUnitsRecordCompletedEvent, value2, obj2);
                }
                while ((object)DeleteConfigSignalUnitsRecordCompletedEvent != obj2);
            }
        }
        
        /// <remarks/>
        public event EditConfigSignalUnitsRecordCompletedEventHandler EditConfigSignalUnitsRecordCompleted {
            // Nothing here rejects a null value or a handler that is already subscribed. Both go
            // straight to Combine, which accepts them.
            add 
            {
                EditConfigSignalUnitsRecordCompletedEventHandler EditConfigSignalUnitsRecordCompletedEvent = this.EditConfigSignalUnitsRecordCompletedEvent;
                EditConfigSignalUnitsRecordCompletedEventHandler obj2;
                do
                {
                    obj2 = EditConfigSignalUnitsRecordCompletedEvent;
                    // If obj2 holds [A] and value is the multicast [B, C], the result is [A, B,
                    // C]. The entries of value are appended as a group, in their own order.
                    EditConfigSignalUnitsRecordCompletedEventHandler value2 = (EditConfigSignalUnitsRecordCompletedEventHandler) System.Delegate.Combine(obj2, value);
                    EditConfigSignalUnitsRecordCompletedEvent = System.Threading.Interlocked.CompareExchange(ref this.EditConfigSignalUnitsRecordCompletedEvent, value2, obj2);
                }
                while ((object)EditConfigSignalUnitsRecordCompletedEvent != obj2);
            }
            // Remove matches entries by delegate equality, which means the same method on the same
            // target object. A delegate built over a different instance of the target class
            // removes nothing.
            remove 
            {
                EditConfigSignalUnitsRecordCompletedEventHandler EditConfigSignalUnitsRecordCompletedEvent = this.EditConfigSignalUnitsRecordCompletedEvent;
                EditConfigSignalUnitsRecordCompletedEventHandler obj2;
                do
                {
                    obj2 = EditConfigSignalUnitsRecordCompletedEvent;
                    // A multicast value is removed only where it appears as a contiguous run,
                    // taking the last such run. Removing [A, B] from [A, B, C, A, B] leaves [A, B,
                    // C]. Removing [B, A] from [A, B] finds no match and returns the list
                    // unchanged.
                    EditConfigSignalUnitsRecordCompletedEventHandler value2 = (EditConfigSignalUnitsRecordCompletedEventHandler) System.Delegate.Remove(obj2, value);
                    EditConfigSignalUnitsRecordCompletedEvent = System.Threading.Interlocked.CompareExchange(ref this.EditConfigSignalUnitsRecordCompletedEvent, value2, obj2);
                }
                while ((object)EditConfigSignalUnitsRecordCompletedEvent != obj2);
            }
        }
        
        /// <remarks/>
        public event GetAllConfigSignalUnitsRecordsCompletedEventHandler GetAllConfigSignalUnitsRecordsCompleted {
            // A pass fails only because some other accessor's exchange on this field succeeded in
            // between. Some thread therefore always makes progress, though a single thread may
            // loop several times.
            add 
            {
                GetAllConfigSignalUnitsRecordsCompletedEventHandler GetAllConfigSignalUnitsRecordsCompletedEvent = this.GetAllConfigSignalUnitsRecordsCompletedEvent;
                GetAllConfigSignalUnitsRecordsCompletedEventHandler obj2;
                do
                {
                    obj2 = GetAllConfigSignalUnitsRecordsCompletedEvent;
                    // The combined delegate is built before the exchange and simply dropped if the
                    // exchange fails, so a failed pass leaves no trace on the field.
                    GetAllConfigSignalUnitsRecordsCompletedEventHandler value2 = (GetAllConfigSignalUnitsRecordsCompletedEventHandler) System.Delegate.Combine(obj2, value);
                    GetAllConfigSignalUnitsRecordsCompletedEvent = System.Threading.Interlocked.CompareExchange(ref this.GetAllConfigSignalUnitsRecordsCompletedEvent, value2, obj2);
                }
                while ((object)GetAllConfigSignalUnitsRecordsCompletedEvent != obj2);
            }
            // Adds and removes on this event can interleave freely. Each successful exchange
            // starts from the list the previous one left, so the final list reflects every
            // operation in the order its exchange succeeded.
            remove 
            {
                GetAllConfigSignalUnitsRecordsCompletedEventHandler GetAllConfigSignalUnitsRecordsCompletedEvent = this.GetAllConfigSignalUnitsRecordsCompletedEvent;
                GetAllConfigSignalUnitsRecordsCompletedEventHandler obj2;
                do
                {
                    obj2 = GetAllConfigSignalUnitsRecordsCompletedEvent;
                    // If value is the field's only entry, Remove returns null. A successful
                    // exchange then puts the event back into its unsubscribed state.
                    GetAllConfigSignalUnitsRecordsCompletedEventHandler value2 = (GetAllConfigSignalUnitsRecordsCompletedEventHandler) System.Delegate.Remove(obj2, value);
                    GetAllConfigSignalUnitsRecordsCompletedEvent = System.Threading.Interlocked.CompareExchange(ref this.GetAllConfigSignalUnitsRecordsCompletedEvent, value2, obj2);
                }
                while ((object)GetAllConfigSignalUnitsRecordsCompletedEvent != obj2);
            }
        }
        
        /// <remarks/>
        public event GetConfigSignalUnitsIDFromNameCompletedEventHandler GetConfigSignalUnitsIDFromNameCompleted {
            // This accessor installs a new delegate instead of editing the current one. A list
            // already copied out of the field therefore keeps its handlers even if one of them
            // subscribes another handler while that list is running.
            add 
            {
                GetConfigSignalUnitsIDFromNameCompletedEventHandler GetConfigSignalUnitsIDFromNameCompletedEvent = this.GetConfigSignalUnitsIDFromNameCompletedEvent;
                GetConfigSignalUnitsIDFromNameCompletedEventHandler obj2;
                do
                {
                    obj2 = GetConfigSignalUnitsIDFromNameCompletedEvent;
                    // Example with an empty event: the field holds null and value is H. Combine
                    // returns H, and the exchange expects null. If no other thread got there
                    // first, the exchange returns null, which equals obj2 and ends the loop.
                    GetConfigSignalUnitsIDFromNameCompletedEventHandler value2 = (GetConfigSignalUnitsIDFromNameCompletedEventHandler) System.Delegate.Combine(obj2, value);
                    GetConfigSignalUnitsIDFromNameCompletedEvent = System.Threading.Interlocked.CompareExchange(ref this.GetConfigSignalUnitsIDFromNameCompletedEvent, value2, obj2);
                }
                while ((object)GetConfigSignalUnitsIDFromNameCompletedEvent != obj2);
            }
            remove 
            {
                GetConfigSignalUnitsIDFromNameCompletedEventHandler GetConfigSignalUnitsIDFromNameCompletedEvent = this.GetConfigSignalUnitsIDFromNameCompletedEvent;
                GetConfigSignalUnitsIDFromNameCompletedEventHandler obj2;
                do
                {
                    obj2 = GetConfigSignalUnitsIDFromNameCompletedEvent;
                    GetConfigSignalUnitsIDFromNameCompletedEventHandler value2 = (GetConfigSignalUnitsIDFromNameCompletedEventHandler) System.Delegate.Remove(obj2, value);
                    // Example race: thread 1 snapshots [A, B] to remove A while thread 2 installs
                    // [A, B, C]. Thread 1's exchange returns [A, B, C], so the loop runs again and
                    // installs [B, C] rather than the stale [B].
                    GetConfigSignalUnitsIDFromNameCompletedEvent = System.Threading.Interlocked.CompareExchange(ref this.GetConfigSignalUnitsIDFromNameCompletedEvent, value2, obj2);
                }
                while ((object)GetConfigSignalUnitsIDFromNameCompletedEvent != obj2);
            }
        }
        
        /// <remarks/>
        public event AddConfigGradientMethodRecordCompletedEventHandler AddConfigGradientMethodRecordCompleted {
            // This add touches only its own field. A handler subscribed here has no effect on the
            // signal-units lists or on any other event's list.
            add 
            {
                AddConfigGradientMethodRecordCompletedEventHandler AddConfigGradientMethodRecordCompletedEvent = this.AddConfigGradientMethodRecordCompletedEvent;
                AddConfigGradientMethodRecordCompletedEventHandler obj2;
                do
                {
                    obj2 = AddConfigGradientMethodRecordCompletedEvent;
                    AddConfigGradientMethodRecordCompletedEventHandler value2 = (AddConfigGradientMethodRecordCompletedEventHandler) System.Delegate.Combine(obj2, value);
                    // The ref argument points at the field itself, not the local snapshot. The
                    // exchange must act on the shared storage that other threads also read and
                    // write.
                    AddConfigGradientMethodRecordCompletedEvent = System.Threading.Interlocked.CompareExchange(ref this.AddConfigGradientMethodRecordCompletedEvent, value2, obj2);
                }
                while ((object)AddConfigGradientMethodRecordCompletedEvent != obj2);
            }
            remove 
            {
                AddConfigGradientMethodRecordCompletedEventHandler AddConfigGradientMethodRecordCompletedEvent = this.AddConfigGradientMethodRecordCompletedEvent;
                AddConfigGradientMethodRecordCompletedEventHandler obj2;
                do
                {
                    obj2 = AddConfigGradientMethodRecordCompletedEvent;
                    AddConfigGradientMethodRecordCompletedEventHandler value2 = (AddConfigGradientMethodRecordCompletedEventHandler) System.Delegate.Remove(obj2, value);
                    AddConfigGradientMethodRecordCompletedEvent = System.Threading.Interlocked.CompareExchange(ref this.AddConfigGradientMethodRecordCompletedEvent, value2, obj2);
                }
                while ((object)AddConfigGradientMethodRecordCompletedEvent != obj2);
            }
        }
        
        /// <remarks/>
        public event DeleteConfigGradientMethodRecordCompletedEventHandler DeleteConfigGradientMethodRecordCompleted {
            add 
            {
                DeleteConfigGradientMethodRecordCompletedEventHandler DeleteConfigGradientMethodRecordCompletedEvent = this.DeleteConfigGradientMethodRecordCompletedEvent;
                DeleteConfigGradientMethodRecordCompletedEventHandler obj2;
                do
                {
                    obj2 = DeleteConfigGradientMethodRecordCompletedEvent;
                    DeleteConfigGradientMethodRecordCompletedEventHandler value2 = (DeleteConfigGradientMethodRecordCompletedEventHandler) System.Delegate.Combine(obj2, value);
                    DeleteConfigGradientMethodRecordCompletedEvent = System.Threading.Interlocked.CompareExchange(ref this.DeleteConfigGradientMethodRecordCompletedEvent, value2, obj2);
                }
                while ((object)DeleteConfigGradientMethodRecordCompletedEvent != obj2);
            }
            // A handler removed here can still run from a list that was copied out of the field
            // before the exchange. Only copies taken after the exchange lack it.
            remove 
            {
                DeleteConfigGradientMethodRecordCompletedEventHandler DeleteConfigGradientMethodRecordCompletedEvent = this.DeleteConfigGradientMethodRecordCompletedEvent;
                DeleteConfigGradientMethodRecordCompletedEventHandler obj2;
                do
                {
                    obj2 = DeleteConfigGradientMethodRecordCompletedEvent;
                    DeleteConfigGradientMethodRecordCompletedEventHandler value2 = (DeleteConfigGradientMethodRecordCompletedEventHandler) System.Delegate.Remove(obj2, value);
                    DeleteConfigGradientMethodRecordCompletedEvent = System.Threading.Interlocked.CompareExchange(ref this.DeleteConfigGradientMethodRecordCompletedEvent, value2, obj2);
                }
                while ((object)DeleteConfigGradientMethodRecordCompletedEvent != obj2);
            }
        }
        
        /// <remarks/>
        public event EditConfigGradientMethodRecordCompletedEventHandler EditConfigGradientMethodRecordCompleted {
            add 
            {
                EditConfigGradientMethodRecordCompletedEventHandler EditConfigGradientMethodRecordCompletedEvent = this.EditConfigGradientMethodRecordCompletedEvent;
                EditConfigGradientMethodRecordCompletedEventHandler obj2;
                do
                {
                    obj2 = EditConfigGradientMethodRecordCompletedEvent;
                    EditConfigGradientMethodRecordCompletedEventHandler value2 = (EditConfigGradientMethodRecordCompletedEventHandler) System.Delegate.Combine(obj2, value);
                    EditConfigGradientMethodRecordCompletedEvent = System.Threading.Interlocked.CompareExchange(ref this.EditConfigGradientMethodRecordCompletedEvent, value2, obj2);
                }
                while ((object)EditConfigGradientMethodRecordCompletedEvent != obj2);
            }
            remove 
            {
                EditConfigGradientMethodRecordCompletedEventHandler EditConfigGradientMethodRecordCompletedEvent = this.EditConfigGradientMethodRecordCompletedEvent;
                EditConfigGradientMethodRecordCompletedEventHandler obj2;
                do
                {
                    obj2 = EditConfigGradientMethodRecordCompletedEvent;
                    EditConfigGradientMethodRecordCompletedEventHandler value2 = (EditConfigGradientMethodRecordCompletedEventHandler) System.Delegate.Remove(obj2, value);
                    EditConfigGradientMethodRecordCompletedEvent = System.Threading.Interlocked.CompareExchange(ref this.EditConfigGradientMethodRecordCompletedEvent, value2, obj2);
                }
                while ((object)EditConfigGradientMethodRecordCompletedEvent != obj2);
            }
        }
        
        /// <remarks/>
        public event GetAllConfigGradientMethodRecordsCompletedEventHandler GetAllConfigGradientMethodRecordsCompleted {
            add 
            {
                GetAllConfigGradientMethodRecordsCompletedEventHandler GetAllConfigGradientMethodRecordsCompletedEvent = this.GetAllConfigGradientMethodRecordsCompletedEvent;
                GetAllConfigGradientMethodRecordsCompletedEventHandler obj2;
                do
                {
                    obj2 = GetAllConfigGradientMethodRecordsCompletedEvent;
                    // obj2, value and the field all share one handler type. Combine accepts them
                    // together, and the cast back to that type cannot fail.
                    GetAllConfigGradientMethodRecordsCompletedEventHandler value2 = (GetAllConfigGradientMethodRecordsCompletedEventHandler) System.Delegate.Combine(obj2, value);
                    GetAllConfigGradientMethodRecordsCompletedEvent = System.Threading.Interlocked.CompareExchange(ref this.GetAllConfigGradientMethodRecordsCompletedEvent, value2, obj2);
                }
                while ((object)GetAllConfigGradientMethodRecordsCompletedEvent != obj2);
            }
            remove 
            {
                GetAllConfigGradientMethodRecordsCompletedEventHandler GetAllConfigGradientMethodRecordsCompletedEvent = this.GetAllConfigGradientMethodRecordsCompletedEvent;
                GetAllConfigGradientMethodRecordsCompletedEventHandler obj2;
                do
                {
                    obj2 = GetAllConfigGradientMethodRecordsCompletedEvent;
                    GetAllConfigGradientMethodRecordsCompletedEventHandler value2 = (GetAllConfigGradientMethodRecordsCompletedEventHandler) System.Delegate.Remove(obj2, value);
                    GetAllConfigGradientMethodRecordsCompletedEvent = System.Threading.Interlocked.CompareExchange(ref this.GetAllConfigGradientMethodRecordsCompletedEvent, value2, obj2);
                }
                while ((object)GetAllConfigGradientMethodRecordsCompletedEvent != obj2);
            }
        }
        
        /// <remarks/>
        public event GetConfigGradientMethodIDFromNameCompletedEventHandler GetConfigGradientMethodIDFromNameCompleted {
            add 
            {
                GetConfigGradientMethodIDFromNameCompletedEventHandler GetConfigGradientMethodIDFromNameCompletedEvent = this.GetConfigGradientMethodIDFromNameCompletedEvent;
                GetConfigGradientMethodIDFromNameCompletedEventHandler obj2;
                do
                {
                    obj2 = GetConfigGradientMethodIDFromNameCompletedEvent;
                    GetConfigGradientMethodIDFromNameCompletedEventHandler value2 = (GetConfigGradientMethodIDFromNameCompletedEventHandler) System.Delegate.Combine(obj2, value);
                    GetConfigGradientMethodIDFromNameCompletedEvent = System.Threading.Interlocked.CompareExchange(ref this.GetConfigGradientMethodIDFromNameCompletedEvent, value2, obj2);
                }
                while ((object)GetConfigGradientMethodIDFromNameCompletedEvent != obj2);
            }
            // As with every remove accessor here, a handler subscribed twice needs two remove
            // calls before it stops appearing in the list.
            remove 
            {
                GetConfigGradientMethodIDFromNameCompletedEventHandler GetConfigGradientMethodIDFromNameCompletedEvent = this.GetConfigGradientMethodIDFromNameCompletedEvent;
                GetConfigGradientMethodIDFromNameCompletedEventHandler obj2;
                do
                {
                    obj2 = GetConfigGradientMethodIDFromNameCompletedEvent;
                    GetConfigGradientMethodIDFromNameCompletedEventHandler value2 = (GetConfigGradientMethodIDFromNameCompletedEventHandler) System.Delegate.Remove(obj2, value);
                    GetConfigGradientMethodIDFromNameCompletedEvent = System.Threading.Interlocked.CompareExchange(ref this.GetConfigGradientMethodIDFromNameCompletedEvent, value2, obj2);
                }
                while ((object)GetConfigGradientMethodIDFromNameCompletedEvent != obj2);
            }
        }
        
        /// <remarks/>
        public event AddConfigAntennaModeRecordCompletedEventHandler AddConfigAntennaModeRecordCompleted {
            // The antenna-mode events repeat the same lock-free loop. A retry happens only when
            // another thread changes this particular field between the snapshot and the exchange.
            add 
            {
                AddConfigAntennaModeRecordCompletedEventHandler AddConfigAntennaModeRecordCompletedEvent = this.AddConfigAntennaModeRecordCompletedEvent;
                AddConfigAntennaModeRecordCompletedEventHandler obj2;
                do
                {
                    obj2 = AddConfigAntennaModeRecordCompletedEvent;
                    AddConfigAntennaModeRecordCompletedEventHandler value2 = (AddConfigAntennaModeRecordCompletedEventHandler) System.Delegate.Combine(obj2, value);
                    AddConfigAntennaModeRecordCompletedEvent = System.Threading.Interlocked.CompareExchange(ref this.AddConfigAntennaModeRecordCompletedEvent, value2, obj2);
                }
                while ((object)AddConfigAntennaModeRecordCompletedEvent != obj2);
            }
            remove 
            {
                AddConfigAntennaModeRecordCompletedEventHandler AddConfigAntennaModeRecordCompletedEvent = this.AddConfigAntennaModeRecordCompletedEvent;
                AddConfigAntennaModeRecordCompletedEventHandler obj2;
                do
                {
                    obj2 = AddConfigAntennaModeRecordCompletedEvent;
                    AddConfigAntennaModeRecordCompletedEventHandler value2 = (AddConfigAntennaModeRecordCompletedEventHandler) System.Delegate.Remove(obj2, value);
                    // If two threads each try to remove the only copy of A, one exchange installs
                    // null. The other thread then retries against null, where Remove finds
                    // nothing, so the list never drops below empty.
                    AddConfigAntennaModeRecordCompletedEvent = System.Threading.Interlocked.CompareExchange(ref this.AddConfigAntennaModeRecordCompletedEvent, value2, obj2);
                }
                while ((object)AddConfigAntennaModeRecordCompletedEvent != obj2);
            }
        }
        
        /// <remarks/>
        public event DeleteConfigAntennaModeRecordCompletedEventHandler DeleteConfigAntennaModeRecordCompleted {
            add 
            {
                DeleteConfigAntennaModeRecordCompletedEventHandler DeleteConfigAntennaModeRecordCompletedEvent = this.DeleteConfigAntennaModeRecordCompletedEvent;
                DeleteConfigAntennaModeRecordCompletedEventHandler obj2;
                do
                {
                    obj2 = DeleteConfigAntennaModeRecordCompletedEvent;
                    DeleteConfigAntennaModeRecordCompletedEventHandler value2 = (DeleteConfigAntennaModeRecordCompletedEventHandler) System.Delegate.Combine(obj2, value);
                    DeleteConfigAntennaModeRecordCompletedEvent = System.Threading.Interlocked.CompareExchange(ref this.DeleteConfigAntennaModeRecordCompletedEvent, value2, obj2);
                }
                while ((object)DeleteConfigAntennaModeRecordCompletedEvent != obj2);
            }
            remove 
            {
                DeleteConfigAntennaModeRecordCompletedEventHandler DeleteConfigAntennaModeRecordCompletedEvent = this.DeleteConfigAntennaModeRecordCompletedEvent;
                DeleteConfigAntennaModeRecordCompletedEventHandler obj2;
                do
                {
                    obj2 = DeleteConfigAntennaModeRecordCompletedEvent;
                    DeleteConfigAntennaModeRecordCompletedEventHandler value2 = (DeleteConfigAntennaModeRecordCompletedEventHandler) System.Delegate.Remove(obj2, value);
                    DeleteConfigAntennaModeRecordCompletedEvent = System.Threading.Interlocked.CompareExchange(ref this.DeleteConfigAntennaModeRecordCompletedEvent, value2, obj2);
                }
                while ((object)DeleteConfigAntennaModeRecordCompletedEvent != obj2);
            }
        }
        
        /// <remarks/>
        public event EditConfigAntennaModeRecordCompletedEventHandler EditConfigAntennaModeRecordCompleted {
            add 
            {
                EditConfigAntennaModeRecordCompletedEventHandler EditConfigAntennaModeRecordCompletedEvent = this.EditConfigAntennaModeRecordCompletedEvent;
                EditConfigAntennaModeRecordCompletedEventHandler obj2;
                do
                {
                    obj2 = EditConfigAntennaModeRecordCompletedEvent;
                    EditConfigAntennaModeRecordCompletedEventHandler value2 = (EditConfigAntennaModeRecordCompletedEventHandler) System.Delegate.Combine(obj2, value);
                    EditConfigAntennaModeRecordCompletedEvent = System.Threading.Interlocked.CompareExchange(ref this.EditConfigAntennaModeRecordCompletedEvent, value2, obj2);
                }
                while ((object)EditConfigAntennaModeRecordCompletedEvent != obj2);
            }
            remove 
            {
                EditConfigAntennaModeRecordCompletedEventHandler EditConfigAntennaModeRecordCompletedEvent = this.EditConfigAntennaModeRecordCompletedEvent;
                EditConfigAntennaModeRecordCompletedEventHandler obj2;
                do
                {
                    obj2 = EditConfigAntennaModeRecordCompletedEvent;
                    EditConfigAntennaModeRecordCompletedEventHandler value2 = (EditConfigAntennaModeRecordCompletedEventHandler) System.Delegate.Remove(obj2, value);
                    EditConfigAntennaModeRecordCompletedEvent = System.Threading.Interlocked.CompareExchange(ref this.EditConfigAntennaModeRecordCompletedEvent, value2, obj2);
                }
                while ((object)EditConfigAntennaModeRecordCompletedEvent != obj2);
            }
        }
        
        /// <remarks/>
        public event GetAllConfigAntennaModeRecordsCompletedEventHandler GetAllConfigAntennaModeRecordsCompleted {
            add 
            {
                GetAllConfigAntennaModeRecordsCompletedEventHandler GetAllConfigAntennaModeRecordsCompletedEvent = this.GetAllConfigAntennaModeRecordsCompletedEvent;
                GetAllConfigAntennaModeRecordsCompletedEventHandler obj2;
                do
                {
                    obj2 = GetAllConfigAntennaModeRecordsCompletedEvent;
                    GetAllConfigAntennaModeRecordsCompletedEventHandler value2 = (GetAllConfigAntennaModeRecordsCompletedEventHandler) System.Delegate.Combine(obj2, value);
                    GetAllConfigAntennaModeRecordsCompletedEvent = System.Threading.Interlocked.CompareExchange(ref this.GetAllConfigAntennaModeRecordsCompletedEvent, value2, obj2);
                }
                while ((object)GetAllConfigAntennaModeRecordsCompletedEvent != obj2);
            }
            remove 
            {
                GetAllConfigAntennaModeRecordsCompletedEventHandler GetAllConfigAntennaModeRecordsCompletedEvent = this.GetAllConfigAntennaModeRecordsCompletedEvent;
                GetAllConfigAntennaModeRecordsCompletedEventHandler obj2;
                do
                {
                    obj2 = GetAllConfigAntennaModeRecordsCompletedEvent;
                    GetAllConfigAntennaModeRecordsCompletedEventHandler value2 = (GetAllConfigAntennaModeRecordsCompletedEventHandler) System.Delegate.Remove(obj2, value);
                    GetAllConfigAntennaModeRecordsCompletedEvent = System.Threading.Interlocked.CompareExchange(ref this.GetAllConfigAntennaModeRecordsCompletedEvent, value2, obj2);
                }
                while ((object)GetAllConfigAntennaModeRecordsCompletedEvent != obj2);
            }
        }
        
        /// <remarks/>
        public event GetConfigAntennaModeIDFromNameCompletedEventHandler GetConfigAntennaModeIDFromNameCompleted {
            add 
            {
                GetConfigAntennaModeIDFromNameCompletedEventHandler GetConfigAntennaModeIDFromNameCompletedEvent = this.GetConfigAntennaModeIDFromNameCompletedEvent;
                GetConfigAntennaModeIDFromNameCompletedEventHandler obj2;
                do
                {
                    obj2 = GetConfigAntennaModeIDFromNameCompletedEvent;
                    GetConfigAntennaModeIDFromNameCompletedEventHandler value2 = (GetConfigAntennaModeIDFromNameCompletedEventHandler) System.Delegate.Combine(obj2, value);
                    GetConfigAntennaModeIDFromNameCompletedEvent = System.Threading.Interlocked.CompareExchange(ref this.GetConfigAntennaModeIDFromNameCompletedEvent, value2, obj2);
                }
                while ((object)GetConfigAntennaModeIDFromNameCompletedEvent != obj2);
            }
            remove 
            {
                GetConfigAntennaModeIDFromNameCompletedEventHandler GetConfigAntennaModeIDFromNameCompletedEvent = this.GetConfigAntennaModeIDFromNameCompletedEvent;
                GetConfigAntennaModeIDFromNameCompletedEventHandler obj2;
                do
                {
                    obj2 = GetConfigAntennaModeIDFromNameCompletedEvent;
                    GetConfigAntennaModeIDFromNameCompletedEventHandler value2 = (GetConfigAntennaModeIDFromNameCompletedEventHandler) System.Delegate.Remove(obj2, value);
                    GetConfigAntennaModeIDFromNameCompletedEvent = System.Threading.Interlocked.CompareExchange(ref this.GetConfigAntennaModeIDFromNameCompletedEvent, value2, obj2);
                }
                while ((object)GetConfigAntennaModeIDFromNameCompletedEvent != obj2);
            }
        }
        
        /// <remarks/>
        public event AddConfigPowerSwitchRecordCompletedEventHandler AddConfigPowerSwitchRecordCompleted {
            // Each power-switch event keeps its own list. A handler that should react to several
            // of these completions must be added to each event separately.
            add 
            {
                AddConfigPowerSwitchRecordCompletedEventHandler AddConfigPowerSwitchRecordCompletedEvent = this.AddConfigPowerSwitchRecordCompletedEvent;
                AddConfigPowerSwitchRecordCompletedEventHandler obj2;
                do
                {
                    obj2 = AddConfigPowerSwitchRecordCompletedEvent;
                    AddConfigPowerSwitchRecordCompletedEventHandler value2 = (AddConfigPowerSwitchRecordCompletedEventHandler) System.Delegate.Combine(obj2, value);
                    AddConfigPowerSwitchRecordCompletedEvent = System.Threading.Interlocked.CompareExchange(ref this.AddConfigPowerSwitchRecordCompletedEvent, value2, obj2);
                }
                while ((object)AddConfigPowerSwitchRecordCompletedEvent != obj2);
            }
            remove 
            {
                AddConfigPowerSwitchRecordCompletedEventHandler AddConfigPowerSwitchRecordCompletedEvent = this.AddConfigPowerSwitchRecordCompletedEvent;
                AddConfigPowerSwitchRecordCompletedEventHandler obj2;
                do
                {
                    obj2 = AddConfigPowerSwitchRecordCompletedEvent;
                    AddConfigPowerSwitchRecordCompletedEventHandler value2 = (AddConfigPowerSwitchRecordCompletedEventHandler) System.Delegate.Remove(obj2, value);
                    // Removing a handler that was never subscribed leaves the field holding the
                    // same reference it had, so subscribers already present are unaffected.
                    AddConfigPowerSwitchRecordCompletedEvent = System.Threading.Interlocked.CompareExchange(ref this.AddConfigPowerSwitchRecordCompletedEvent, value2, obj2);
                }
                while ((object)AddConfigPowerSwitchRecordCompletedEvent != obj2);
            }
        }
        
        /// <remarks/>
        public event DeleteConfigPowerSwitchRecordCompletedEventHandler DeleteConfigPowerSwitchRecordCompleted {
            add 
            {
                DeleteConfigPowerSwitchRecordCompletedEventHandler DeleteConfigPowerSwitchRecordCompletedEvent = this.DeleteConfigPowerSwitchRecordCompletedEvent;
                DeleteConfigPowerSwitchRecordCompletedEventHandler obj2;
                do
                {
                    obj2 = DeleteConfigPowerSwitchRecordCompletedEvent;
                    DeleteConfigPowerSwitchRecordCompletedEventHandler value2 = (DeleteConfigPowerSwitchRecordCompletedEventHandler) System.Delegate.Combine(obj2, value);
                    DeleteConfigPowerSwitchRecordCompletedEvent = System.Threading.Interlocked.CompareExchange(ref this.DeleteConfigPowerSwitchRecordCompletedEvent, value2, obj2);
                }
                while ((object)DeleteConfigPowerSwitchRecordCompletedEvent != obj2);
            }
            remove 
            {
                DeleteConfigPowerSwitchRecordCompletedEventHandler DeleteConfigPowerSwitchRecordCompletedEvent = this.DeleteConfigPowerSwitchRecordCompletedEvent;
                DeleteConfigPowerSwitchRecordCompletedEventHandler obj2;
                do
                {
                    obj2 = DeleteConfigPowerSwitchRecordCompletedEvent;
                    DeleteConfigPowerSwitchRecordCompletedEventHandler value2 = (DeleteConfigPowerSwitchRecordCompletedEventHandler) System.Delegate.Remove(obj2, value);
                    DeleteConfigPowerSwitchRecordCompletedEvent = System.Threading.Interlocked.CompareExchange(ref this.DeleteConfigPowerSwitchRecordCompletedEvent, value2, obj2);
                }
                while ((object)DeleteConfigPowerSwitchRecordCompletedEvent != obj2);
            }
        }
        
        /// <remarks/>
        public event EditConfigPowerSwitchRecordCompletedEventHandler EditConfigPowerSwitchRecordCompleted {
            add 
            {
                EditConfigPowerSwitchRecordCompletedEventHandler EditConfigPowerSwitchRecordCompletedEvent = this.EditConfigPowerSwitchRecordCompletedEvent;
                EditConfigPowerSwitchRecordCompletedEventHandler obj2;
                do
                {
                    obj2 = EditConfigPowerSwitchRecordCompletedEvent;
                    EditConfigPowerSwitchRecordCompletedEventHandler value2 = (EditConfigPowerSwitchRecordCompletedEventHandler) System.Delegate.Combine(obj2, value);
                    EditConfigPowerSwitchRecordCompletedEvent = System.Threading.Interlocked.CompareExchange(ref this.EditConfigPowerSwitchRecordCompletedEvent, value2, obj2);
                }
                while ((object)EditConfigPowerSwitchRecordCompletedEvent != obj2);
            }
            remove 
            {
                EditConfigPowerSwitchRecordCompletedEventHandler EditConfigPowerSwitchRecordCompletedEvent = this.EditConfigPowerSwitchRecordCompletedEvent;
                EditConfigPowerSwitchRecordCompletedEventHandler obj2;
                do
                {
                    obj2 = EditConfigPowerSwitchRecordCompletedEvent;
                    EditConfigPowerSwitchRecordCompletedEventHandler value2 = (EditConfigPowerSwitchRecordCompletedEventHandler) System.Delegate.Remove(obj2, value);
                    EditConfigPowerSwitchRecordCompletedEvent = System.Threading.Interlocked.CompareExchange(ref this.EditConfigPowerSwitchRecordCompletedEvent, value2, obj2);
                }
                while ((object)EditConfigPowerSwitchRecordCompletedEvent != obj2);
            }
        }
        
        /// <remarks/>
        public event GetAllConfigPowerSwitchRecordsCompletedEventHandler GetAllConfigPowerSwitchRecordsCompleted {
            add 
            {
                GetAllConfigPowerSwitchRecordsCompletedEventHandler GetAllConfigPowerSwitchRecordsCompletedEvent = this.GetAllConfigPowerSwitchRecordsCompletedEvent;
                GetAllConfigPowerSwitchRecordsCompletedEventHandler obj2;
                do
                {
                    obj2 = GetAllConfigPowerSwitchRecordsCompletedEvent;
                    GetAllConfigPowerSwitchRecordsCompletedEventHandler value2 = (GetAllConfigPowerSwitchRecordsCompletedEventHandler) System.Delegate.Combine(obj2, value);
                    GetAllConfigPowerSwitchRecordsCompletedEvent = System.Threading.Interlocked.CompareExchange(ref this.GetAllConfigPowerSwitchRecordsCompletedEvent, value2, obj2);
                }
                while ((object)GetAllConfigPowerSwitchRecordsCompletedEvent != obj2);
            }
            remove 
            {
                GetAllConfigPowerSwitchRecordsCompletedEventHandler GetAllConfigPowerSwitchRecordsCompletedEvent = this.GetAllConfigPowerSwitchRecordsCompletedEvent;
                GetAllConfigPowerSwitchRecordsCompletedEventHandler obj2;
                do
                {
                    obj2 = GetAllConfigPowerSwitchRecordsCompletedEvent;
                    GetAllConfigPowerSwitchRecordsCompletedEventHandler value2 = (GetAllConfigPowerSwitchRecordsCompletedEventHandler) System.Delegate.Remove(obj2, value);
                    GetAllConfigPowerSwitchRecordsCompletedEvent = System.Threading.Interlocked.CompareExchange(ref this.GetAllConfigPowerSwitchRecordsCompletedEvent, value2, obj2);
                }
                while ((object)GetAllConfigPowerSwitchRecordsCompletedEvent != obj2);
            }
        }
        
        /// <remarks/>
        public event GetConfigPowerSwitchIDFromNameCompletedEventHandler GetConfigPowerSwitchIDFromNameCompleted {
            add 
            {
                GetConfigPowerSwitchIDFromNameCompletedEventHandler GetConfigPowerSwitchIDFromNameCompletedEvent = this.GetConfigPowerSwitchIDFromNameCompletedEvent;
                GetConfigPowerSwitchIDFromNameCompletedEventHandler obj2;
                do
                {
                    obj2 = GetConfigPowerSwitchIDFromNameCompletedEvent;
                    GetConfigPowerSwitchIDFromNameCompletedEventHandler value2 = (GetConfigPowerSwitchIDFromNameCompletedEventHandler) System.Delegate.Combine(obj2, value);
                    GetConfigPowerSwitchIDFromNameCompletedEvent = System.Threading.Interlocked.CompareExchange(ref this.GetConfigPowerSwitchIDFromNameCompletedEvent, value2, obj2);
                }
                while ((object)GetConfigPowerSwitchIDFromNameCompletedEvent != obj2);
            }
            remove 
            {
                GetConfigPowerSwitchIDFromNameCompletedEventHandler GetConfigPowerSwitchIDFromNameCompletedEvent = this.GetConfigPowerSwitchIDFromNameCompletedEvent;
                GetConfigPowerSwitchIDFromNameCompletedEventHandler obj2;
                do
                {
                    obj2 = GetConfigPowerSwitchIDFromNameCompletedEvent;
                    GetConfigPowerSwitchIDFromNameCompletedEventHandler value2 = (GetConfigPowerSwitchIDFromNameCompletedEventHandler) System.Delegate.Remove(obj2, value);
                    GetConfigPowerSwitchIDFromNameCompletedEvent = System.Threading.Interlocked.CompareExchange(ref this.GetConfigPowerSwitchIDFromNameCompletedEvent, value2, obj2);
                }
                while ((object)GetConfigPowerSwitchIDFromNameCompletedEvent != obj2);
            }
        }
        
        /// <remarks/>
        public event AddConfigDepthSwitchRecordCompletedEventHandler AddConfigDepthSwitchRecordCompleted {
            // Two threads subscribing A and B to this depth-switch event at the same time both
            // succeed. Which of them comes first in the list depends on whose exchange lands
            // first, so the final list is either [A, B] or [B, A].
            add 
            {
                AddConfigDepthSwitchRecordCompletedEventHandler AddConfigDepthSwitchRecordCompletedEvent = this.AddConfigDepthSwitchRecordCompletedEvent;
                AddConfigDepthSwitchRecordCompletedEventHandler obj2;
                do
                {
                    obj2 = AddConfigDepthSwitchRecordCompletedEvent;
                    AddConfigDepthSwitchRecordCompletedEventHandler value2 = (AddConfigDepthSwitchRecordCompletedEventHandler) System.Delegate.Combine(obj2, value);
                    // A failed exchange returns the list the winning thread installed, and that
                    // list becomes obj2 on the next pass. The loser's handler is then appended
                    // after the winner's.
                    AddConfigDepthSwitchRecordCompletedEvent = System.Threading.Interlocked.CompareExchange(ref this.AddConfigDepthSwitchRecordCompletedEvent, value2, obj2);
                }
                while ((object)AddConfigDepthSwitchRecordCompletedEvent != obj2);
            }
            // This remove mirrors the others. After the last matching handler is removed, the
            // field is null again, just as it was before any subscription.
            remove 
            {
                AddConfigDepthSwitchRecordCompletedEventHandler AddConfigDepthSwitchRecordCompletedEvent = this.AddConfigDepthSwitchRecordCompletedEvent;
                AddConfigDepthSwitchRecordCompletedEventHandler obj2;
                do
                {
                    obj2 = AddConfigDepthSwitchRecordCompletedEvent;
                    AddConfigDepthSwitchRecordCompletedEventHandler value2 = (AddConfigDepthSwitchRecordCompletedEventHandler) System.Delegate.Remove(obj2, value);
                    // The loop stops only once the exchange reports the exact reference the pass
                    // was based on. At that point value2, which may be null if the list is now
                    // empty, is the field's value.
                    AddConfigDepthSwitchRecordCompletedEvent = System.Threading.Interlocked.CompareExchange(ref this.AddConfigDepthSwitchRecordCompletedEvent, value2, obj2);
                }
                while ((object)AddConfigDepthSwitchRecordCompletedEvent != obj2);
            }
        }
    }
}
