using System;
using System.Collections.Generic;
using System.Linq;

namespace Dallelin
{
    //EL nem handler-t tárol (eseménykezelőt), hanem konkrét objektumokat. A feliratkozó objektumát
    //Ha objektum feliratkozott abban a hitben, hogy fog kapni üzenettől, de sosem kap -> EL felszabadítja az objektumot!!!! => ezzel megkerüljük a problémát!
    // objektumot fogd el, ne eseménykezelőt => idővel az üzenetküldő, ha nem szabadul fel, akkor felszabadítja azokat i objektumokat, amelyek inaktívak

    //nem működik többágú rendszerekben
    public class WRMessagingCenter
    {
        /// <summary>
        /// Shared by all callers with no locking; concurrent Subscribe and Send calls can corrupt
        /// the list.
        /// </summary>
        static List<Subscriber> subscribers = new List<Subscriber>();
        //eseménykezelőre próbálkoztunk, de az eseménykezelő, ha felszabadul, akkor "garbage collectorba" kerül  => senkihez nem fut be

        class Subscriber
        {
            /// <summary>
            /// Null for entries added by SubscribeStrong, which hold an Action instead.
            /// </summary>
            public WeakReference OriginClass;

            public string Message;
            public object Action;
        }

        private WRMessagingCenter()
        {

        }

        //Feliratkozás		
        public static void Subscribe<TSender>(IRefreshable subscriber, string message) //feliratkozás. obj-t add meg referenciaként => tárolás 
                                                                                       // paraméter: obj, amely felvételével foglalkozunk
                                                                                       // paraméter: message azonosítása
        {
            // Drops weak entries whose target has been collected; strong entries are never
            // removed.
            Cleanup();  

            // Only a weak reference is held, so subscribing does not keep the subscriber alive.
            var wr = new WeakReference(subscriber);
            subscribers.Add(new Subscriber() { Message = message, OriginClass = wr });

        }

        //Feliratkozás eseménykezelővel
        public static void SubscribeStrong<TSender>(object subscriber, string message, Action<TSender> action)
        {
            // The action delegate is held strongly, so it and anything it captures stay alive for
            // the program's life.
            subscribers.Add(new Subscriber() { Message = message, Action = action });
        }

        //Küldjük ki az üzenetet            // paraméter: Core-ban levő küldő obj          // paraméter: üzenetet küldjük ki
        public static void Send<TSender>(TSender sender, string message)
        {
            // Message matching is exact and case-sensitive; a null message in a stored entry
            // throws here.
            var listeners = subscribers.Where(subs => subs.Message.Equals(message)).ToList();



            // Iterates over a copy so a handler that subscribes during delivery does not break
            // enumeration.
            foreach (var target in new List<Subscriber>(listeners))    //megajánljuk, hogy végezzük ezt el (a feliratkozójú és üzenet) -> és meghívjuk metódusát

            //ha ugyanazt az objektumot használod, ami hívja, akkor mindekettő feliratkozó lesz, ezért kell listát csinálni azokból, akik
            //befejezték a csinálást és felszabadíthatóak, mert letörből belelögtük magunkat a sajátunkba

            {
                // Action entries are invoked with sender; a TSender differing from the subscribed
                // type makes the cast null and throws.
                if (target.Action != null)
                {
                    (target.Action as Action<TSender>).Invoke(sender);
                }
                else if (target.OriginClass.IsAlive)
                {
                    ((IRefreshable)target.OriginClass.Target).Refresh(null, true);
                }
            }
        }

        /// <summary>
        /// Run only on Subscribe, so dead entries linger until the next weak subscription.
        /// </summary>
        private static void Cleanup()
        {
            subscribers.RemoveAll(  subs => subs.OriginClass != null && !subs.OriginClass.IsAlive);
        }
    }
}
