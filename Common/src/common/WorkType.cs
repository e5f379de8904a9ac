/*
 * Turns machine status codes into one WorkType.type value, gives that value a localized label, and
 * answers whether each operator action is allowed in that state. Raw codes come in through ToType
 * or ToPlusType, which decode a device byte, a device word or a plain number into the enum. Text
 * maps the enum to a resource string, and the Allow methods are yes/no checks over the same value.
 * Every member is static and depends only on its arguments and the resource strings, so there is
 * no shared state and no required order of calls.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace Common
{
    /// <summary>
    /// Has no fields; the nested enum and the static methods are used without creating an instance.
    /// </summary>
    public class WorkType
    {
        /// <summary>
        /// The enum numbers are this program's own order, not the device codes: device word 0x0100
        /// decodes to pause, whose value is 4, so casting a raw code straight to this enum gives a
        /// different state than the converters do.
        /// </summary>
        public enum type : int
        {
            /// <summary>
            /// finish is 0, so an uninitialized field of this enum reads as finish.
            /// </summary>
            finish = 0,
            running,
            stop,
            protect,
            pause,
            offline,
            offlinePause,
            beep,
            synCtrl,
            occZaldemex,
            ligth,
            vacuum,
            release,
            leakageRate,
            jam,
            waitTimeOut,
            waitStart,
            ReservePause,
            FinshProtect,
            Forbit,
            Test,
            Continue,
            Skip,
            Removal,
            Start,
            /// <summary>
            /// undefine and Batval sit at 100 and 101, apart from the sequential values 0 to 24, so
            /// members added after Start keep clear of them until the list reaches 100.
            /// </summary>
            undefine = 100,
            Batval = 101,
        }

        /// <summary>
        /// Returns the localized label for a state. States with no branch, such as occZaldemex, offline
        /// and undefine, return string.Empty, so callers get an empty label and no exception.
        /// </summary>
        public static String Text(WorkType.type t)
        {
            // Each branch compares t once and assigns one resource string. undefine and Batval
            // match no branch and return this empty initial value.
            string str = string.Empty;
            if (t == WorkType.type.finish)
            {
                str = Resource.Resource.finish;
            }
            else if (t == WorkType.type.running)
            {
                str = Resource.Resource.running;
            }
            else if (t == WorkType.type.stop)
            {
                str = Resource.Resource.stop;
            }
            else if (t == WorkType.type.protect)
            {
                str = Resource.Resource.protect;
            }
            else if (t == WorkType.type.pause)
            {
                str = Resource.Resource.pause;
            }
            else if (t == WorkType.type.offline)
            {
                str = Resource.Resource.offline;
            }
            else if (t == WorkType.type.offlinePause)
            {
                str = Resource.Resource.offlinePause;
            }
            else if (t == WorkType.type.beep)
            {
                str = Resource.Resource.beep;
            }
            else if (t == WorkType.type.synCtrl)
            {
                // The resource key is sysCtrl, spelled differently from the enum member.
                str = Resource.Resource.sysCtrl;
            }
            else if (t == WorkType.type.occZaldemex)
            {
                str = Resource.Resource.occZaldemex;
            }
            else if (t == WorkType.type.ligth)
            {
                str = Resource.Resource.light;
            }
            else if (t == WorkType.type.vacuum)
            {
                str = Resource.Resource.vacuum;
            }
            else if (t == WorkType.type.release)
            {
                str = Resource.Resource.release;
            }
            else if (t == WorkType.type.leakageRate)
            {
                str = Resource.Resource.leakageRate;
            }
            else if (t == WorkType.type.jam)
            {
                str = Resource.Resource.jam;
            }
            else if (t == WorkType.type.waitTimeOut)
            {
                str = Resource.Resource.waitTimeOut;
            }
            else if (t == WorkType.type.waitStart)
            {
                // waitStart uses the general wait label.
                str = Resource.Resource.wait;
            }
            else if (t == WorkType.type.ReservePause)
            {
                str = Resource.Resource.ReservePause;
            }
            else if (t == WorkType.type.FinshProtect)
            {
                // FinshProtect shares the protect label, so the two states look the same on screen
                // even though the Allow methods treat them differently; for example AllowResetStep
                // accepts protect but not FinshProtect.
                str = Resource.Resource.protect;
            }
            else if (t == WorkType.type.Forbit)
            {
                str = Resource.Resource.forbit;
            }
            else if (t == WorkType.type.Test)
            {
                // Test, Skip and Removal read the keys pressTest, Jump and move, whose names do
                // not match the members.
                str = Resource.Resource.pressTest;
            }
            else if (t == WorkType.type.Continue)
            {
                str = Resource.Resource.Continue;
            }
            else if (t == WorkType.type.Skip)
            {
                str = Resource.Resource.Jump;
            }
            else if (t == WorkType.type.Removal)
            {
                str = Resource.Resource.move;
            }
            else if (t == WorkType.type.Start)
            {
                str = Resource.Resource.start;
            }

            return str;
        }

        /// <summary>
        /// Reads only bits 4 and 5 of the byte and ignores all other bits. For example 0x15 &amp;
        /// 0x30 = 0x10 gives running, and 0x3F &amp; 0x30 = 0x30 falls through to protect.
        /// </summary>
        public static WorkType.type ToType(byte value)
        {
            switch ((byte)(value & 0x30))
            {
                case 0x00:
                    return WorkType.type.finish;
                case 0x10:
                    return WorkType.type.running;
                case 0x20:
                    return WorkType.type.stop;
            }

            // Reached only when the masked value is 0x30, because the mask leaves just four
            // possible results.
            return WorkType.type.protect;
        }

        /// <summary>
        /// Words above 0xff carry the state in the bits from 8 upward, and words up to 0xff go to
        /// the byte overload. Example: 0x0305 &gt;&gt; 8 = 3 gives offlinePause, while 0x0035 takes
        /// the byte path, where 0x35 &amp; 0x30 = 0x30 gives protect.
        /// </summary>
        public static WorkType.type ToType(uint value)
        {
            if (value > 0xff)//type扩充需要大于0xff，其它情况一个字节就足够判断了
            {
                // The whole upper part is compared, not just the second byte: 0x10100 >> 8 = 0x101
                // matches no case and returns undefine. Because value > 0xff, the shifted value is
                // never 0 here.
                switch (value >> 8)
                {
                    case 1:
                        return WorkType.type.pause;
                    case 2:
                        // Code 2 maps to finish, so both 0x0200 and a plain byte with bits 4 and 5
                        // clear read as finished.
                        return WorkType.type.finish;
                    case 3:
                        return WorkType.type.offlinePause;
                    case 4:
                        return WorkType.type.beep;
                    case 5:
                        return WorkType.type.synCtrl;
                    case 6:
                        {
                            // Code 6 defers to the low byte, so 0x0620 yields stop (0x20 after
                            // masking) and 0x0600 yields finish.
                            byte val = (byte)value;
                            return WorkType.ToType(val);
                        }
                    case 7:
                        return WorkType.type.ligth;
                    case 8:
                        return WorkType.type.vacuum;
                    case 9:
                        return WorkType.type.release;
                    case 10:
                        return WorkType.type.leakageRate;
                    case 11:
                        return WorkType.type.jam;
                    case 12:
                        return WorkType.type.waitTimeOut;
                    case 13:
                        return WorkType.type.ReservePause;
                    case 14:
                        return WorkType.type.waitStart;
                    case 15:
                        return WorkType.type.FinshProtect;
                    // Codes 16 and above, and every code with no case, return undefine.
                    default:
                        return WorkType.type.undefine;
                }
            }
            else
            {

                byte val = (byte)value;
                return WorkType.ToType(val);
            }
        }


        /// <summary>
        /// Decodes a separate numbering in which the whole value is the state code, with no
        /// shifting or masking. Only 1 to 7 are recognised. 0 and every other value, such as 8 or
        /// 0x0100, return finish.
        /// </summary>
        public static WorkType.type ToPlusType(uint value)
        {
            switch (value)
            {
                case 1:
                    return WorkType.type.running;
                case 2:
                    return WorkType.type.stop;
                case 3:
                    return WorkType.type.pause;
                case 4:
                    return WorkType.type.protect;
                case 5:
                    return WorkType.type.waitStart;
                case 6:
                    return WorkType.type.ligth;
                case 7:
                    return WorkType.type.ReservePause;
            }

            return WorkType.type.finish;
        }

        /// <summary>
        /// Written as an exclusion list. It returns true for finish, stop, protect, pause, offline,
        /// beep, waitTimeOut, ReservePause, FinshProtect, Forbit and Batval, and for any integer
        /// cast to the enum that names no member. A new enum member is therefore allowed to start
        /// until it is added to the condition.
        /// </summary>
        public static bool AllowStart(WorkType.type t)
        {
            // The local functions below are declared after the return statements, which C# allows,
            // and each one captures the parameter t.
            if (T_running() || T_offlinePause() || T_synCtrl() || T_occZaldemex() || T_ligth() || T_vacuum() ||
                T_release() || T_leakageRate() || T_jam() || T_waitStart() || T_Test() || T_Conune() || T_Skip() ||
                 T_Removal() || T_start() || T_undefine())
            {
                return false;
            }
            return true;

            bool T_running()
            {
                return t == WorkType.type.running;
            }
            bool T_offlinePause()
            {
                return t == WorkType.type.offlinePause;
            }
            bool T_synCtrl()
            {
                return t == WorkType.type.synCtrl;
            }
            bool T_occZaldemex()
            {
                return t == WorkType.type.occZaldemex;
            }
            bool T_ligth()
            {
                return t == WorkType.type.ligth;
            }
            bool T_vacuum()
            {
                return t == WorkType.type.vacuum;
            }
            bool T_release()
            {
                return t == WorkType.type.release;
            }
            bool T_leakageRate()
            {
                return t == WorkType.type.leakageRate;
            }
            bool T_jam()
            {
                return t == WorkType.type.jam;
            }
            bool T_waitStart()
            {
                return t == WorkType.type.waitStart;
            }
            bool T_Test()
            {
                return t == WorkType.type.Test;
            }
            bool T_Conune()
            {
                return t == WorkType.type.Continue;
            }
            bool T_Skip()
            {
                return t == WorkType.type.Skip;
            }
            bool T_Removal()
            {
                return t == WorkType.type.Removal;
            }
            bool T_start()
            {
                return t == WorkType.type.Start;
            }
            bool T_undefine()
            {
                return t == WorkType.type.undefine;
            }
        }

        /// <summary>
        /// running, synCtrl and waitStart allow stop whatever the other arguments are. devType and
        /// bAllowStopWhenPause matter only for pause and ReservePause.
        /// </summary>
        public static bool AllowStop(WorkType.type t, DevType.type devType, bool bAllowStopWhenPause)
        {
            if (T_run() || T_synCtrl())
                return true;

            // pause and ReservePause pass only if the device type's underlying integer is 24 or
            // more and the flag is true. For example, pause with a device type of 23 returns false
            // whatever the flag says. The check compares the enum's number, so reordering
            // DevType.type members changes which devices pass.
            if (((T_pause() || T_ReserveP()) && ((int)devType >= 24)) && bAllowStopWhenPause)
                return true;

            if (T_waitStart())
                return true;

            return false;

            bool T_run()
            {
                return t == WorkType.type.running;
            }
            bool T_synCtrl()
            {
                return t == WorkType.type.synCtrl;
            }
            bool T_pause()
            {
                return t == WorkType.type.pause;
            }
            bool T_ReserveP()
            {
                return t == WorkType.type.ReservePause;
            }
            bool T_waitStart()
            {
                return t == WorkType.type.waitStart;
            }
        }

        /// <summary>
        /// Accepts only running and synCtrl, the same set as AllowReservePause.
        /// </summary>
        public static bool AllowJump(WorkType.type t)
        {
            if (t == WorkType.type.running || t == WorkType.type.synCtrl)
                return true;

            return false;
        }

        /// <summary>
        /// Accepts running, protect and beep.
        /// </summary>
        public static bool AllowJump9(WorkType.type t)
        {
            if (T_run() || T_stop() || T_beep())
                return true;

            return false;

            bool T_run()
            {
                return t == WorkType.type.running;
            }
            // This helper compares against protect, so a t of stop returns false from AllowJump9.
            bool T_stop()
            {
                return t == WorkType.type.protect;
            }

            bool T_beep()
            {
                return t == WorkType.type.beep;
            }
        }

        /// <summary>
        /// AllowContinue9s below tests the same set: stop, protect, pause, ReservePause and beep.
        /// The two methods are separate, so editing one does not change the other.
        /// </summary>
        public static bool AllowContinue(WorkType.type t)
        {
            if (t == WorkType.type.stop || t == WorkType.type.protect || t == WorkType.type.pause || t == WorkType.type.ReservePause || t == WorkType.type.beep)
                return true;

            return false;
        }

        public static bool AllowContinue9s(WorkType.type t)
        {
            if (t == WorkType.type.stop || t == WorkType.type.protect || t == WorkType.type.pause || t == WorkType.type.ReservePause || t == WorkType.type.beep)
                return true;

            return false;
        }

        /// <summary>
        /// The AllowContinue set plus finish, so a finished state passes this check but not
        /// AllowContinue.
        /// </summary>
        public static bool AllowHisContinue(WorkType.type t)
        {
            if (T_finish() || T_stop() || T_protect() || T_pause() || T_ReserveP() || T_beep())
                return true;

            return false;

            bool T_finish()
            {
                return t == WorkType.type.finish;
            }
            bool T_stop()
            {
                return t == WorkType.type.stop;
            }
            bool T_protect()
            {
                return t == WorkType.type.protect;
            }

            bool T_pause()
            {
                return t == WorkType.type.pause;
            }
            bool T_ReserveP()
            {
                return t == WorkType.type.ReservePause;
            }
            bool T_beep()
            {
                return t == WorkType.type.beep;
            }
        }

        /// <summary>
        /// With bAllow false the state is not checked and the result is true for every state. With
        /// the default true it accepts only stop, protect, pause, ReservePause, beep and
        /// waitTimeOut.
        /// </summary>
        public static bool AllowClearFlag(WorkType.type t, bool bAllow = true)
        {
            if (!bAllow)
                return true;

            if (T_stop() || T_protect() || T_pause() || T_ReserveP() || T_beep() || T_waitTimeOut())
                return true;

            return false;


            bool T_stop()
            {
                return t == WorkType.type.stop;
            }
            bool T_protect()
            {
                return t == WorkType.type.protect;
            }
            bool T_pause()
            {
                return t == WorkType.type.pause;
            }
            bool T_ReserveP()
            {
                return t == WorkType.type.ReservePause;
            }
            bool T_beep()
            {
                return t == WorkType.type.beep;
            }
            bool T_waitTimeOut()
            {
                return t == WorkType.type.waitTimeOut;
            }
        }

        /// <summary>
        /// Accepts running, stop, protect, pause, ReservePause, beep and synCtrl. AllowMoveTo
        /// accepts finish, waitTimeOut and FinshProtect, a set that shares no state with this one,
        /// so no single state passes both.
        /// </summary>
        public static bool AllowMoveFrom(WorkType.type t)
        {
            if (T_run() || T_stop() || T_protect() || T_pause() || T_ReserveP() || T_beep() || T_synCtrl())
                return true;

            return false;

            bool T_run()
            {
                return t == WorkType.type.running;
            }
            bool T_stop()
            {
                return t == WorkType.type.stop;
            }
            bool T_protect()
            {
                return t == WorkType.type.protect;
            }
            bool T_pause()
            {
                return t == WorkType.type.pause;
            }
            bool T_ReserveP()
            {
                return t == WorkType.type.ReservePause;
            }
            bool T_beep()
            {
                return t == WorkType.type.beep;
            }
            bool T_synCtrl()
            {
                return t == WorkType.type.synCtrl;
            }
        }

        public static bool AllowMoveTo(WorkType.type t)
        {
            if (t == WorkType.type.finish || t == WorkType.type.waitTimeOut || t == WorkType.type.FinshProtect)
                return true;

            return false;
        }

        /// <summary>
        /// Differs from AllowMoveFrom: running, ReservePause and synCtrl are left out and finish is
        /// added.
        /// </summary>
        public static bool AllowMoveFrom9s(WorkType.type t)
        {
            if (T_stop() || T_protect() || T_pause() || T_beep() || T_finish())
                return true;

            return false;

            bool T_stop()
            {
                return t == WorkType.type.stop;
            }

            bool T_protect()
            {
                return t == WorkType.type.protect;
            }

            bool T_pause()
            {
                return t == WorkType.type.pause;
            }
            bool T_finish()
            {
                return t == type.finish;
            }
            bool T_beep()
            {
                return t == WorkType.type.beep;
            }
        }

        /// <summary>
        /// Accepts finish only, so finish is the one state that passes both AllowMoveFrom9s and
        /// AllowMoveTo9s.
        /// </summary>
        public static bool AllowMoveTo9s(WorkType.type t)
        {
            if (T_finish())
                return true;

            return false;
            bool T_finish()
            {
                return t == WorkType.type.finish;
            }
        }

        /// <summary>
        /// AllowResetStep9s repeats this set exactly: running, stop, protect, pause, ReservePause,
        /// beep and synCtrl. FinshProtect and waitTimeOut are not in it.
        /// </summary>
        public static bool AllowResetStep(WorkType.type t)
        {
            if (t == WorkType.type.running || t == WorkType.type.stop || t == WorkType.type.protect || t == WorkType.type.pause || t == WorkType.type.ReservePause ||
                     t == WorkType.type.beep || t == WorkType.type.synCtrl)
                return true;

            return false;
        }

        public static bool AllowResetStep9s(WorkType.type t)
        {
            if (t == WorkType.type.running || t == WorkType.type.stop || t == WorkType.type.protect || t == WorkType.type.pause || t == WorkType.type.ReservePause ||
                 t == WorkType.type.beep || t == WorkType.type.synCtrl)
                return true;

            return false;
        }

        /// <summary>
        /// Accepts protect, beep, FinshProtect and waitTimeOut. stop, pause and running return
        /// false.
        /// </summary>
        public static bool AllowResetAlarm(WorkType.type t)
        {
            if (t == WorkType.type.protect || t == WorkType.type.beep || t == WorkType.type.FinshProtect || t == WorkType.type.waitTimeOut)
                return true;

            return false;
        }

        /// <summary>
        /// Written as an exclusion list of 15 states. It returns true for finish, offline,
        /// offlinePause, waitTimeOut, Forbit, Test, Continue, Skip, Removal, Start, undefine and
        /// Batval, and for any integer cast to the enum that names no member.
        /// </summary>
        public static bool AllowUpdate(WorkType.type t)
        {
            if (T_running() || T_stop() || T_protect() || T_pause() || T_ReserveP() || T_beep() || T_synCtrl() || T_occZaldemex() || T_ligth() || T_vacuum()
                        || T_release() || T_leakageRate() || T_jam() || T_waitStart() || T_FinshP())
                return false;

            return true;

            bool T_running()
            {
                return t == WorkType.type.running;
            }
            bool T_stop()
            {
                return t == WorkType.type.stop;
            }
            bool T_protect()
            {
                return t == WorkType.type.protect;
            }
            bool T_pause()
            {
                return t == WorkType.type.pause;
            }
            bool T_ReserveP()
            {
                return t == WorkType.type.ReservePause;
            }
            bool T_beep()
            {
                return t == WorkType.type.beep;
            }
            bool T_synCtrl()
            {
                return t == WorkType.type.synCtrl;
            }
            bool T_occZaldemex()
            {
                return t == WorkType.type.occZaldemex;
            }
            bool T_ligth()
            {
                return t == WorkType.type.ligth;
            }
            bool T_vacuum()
            {
                return t == WorkType.type.vacuum;
            }
            bool T_release()
            {
                return t == WorkType.type.release;
            }
            bool T_leakageRate()
            {
                return t == WorkType.type.leakageRate;
            }
            bool T_jam()
            {
                return t == WorkType.type.jam;
            }
            bool T_waitStart()
            {
                return t == WorkType.type.waitStart;
            }
            bool T_FinshP()
            {
                return t == WorkType.type.FinshProtect;
            }
        }

        /// <summary>
        /// Accepts only running and synCtrl.
        /// </summary>
        public static bool AllowReservePause(WorkType.type t)
        {
            if (t == WorkType.type.running || t == WorkType.type.synCtrl)
                return true;

            return false;
        }

        /// <summary>
        /// Uses AllowUpdate's exclusion list plus offlinePause. That makes offlinePause the one
        /// named state where AllowUpdate returns true but AllowMap returns false.
        /// </summary>
        public static bool AllowMap(WorkType.type t)
        {
            if (T_running() || T_stop() || T_protect() || T_pause() || T_ReserveP() || T_offlinePause() || T_beep() || T_synCtrl() || T_occZaldemex() || T_ligth() || T_vacuum()



                        || T_release() || T_leakageRate() || T_jam() || T_waitStart() || T_FinshP())
                return false;

            return true;


            bool T_running()
            {
                return t == WorkType.type.running;
            }
            bool T_stop()
            {
                return t == WorkType.type.stop;
            }
            bool T_protect()
            {
                return t == WorkType.type.protect;
            }
            bool T_pause()
            {
                return t == WorkType.type.pause;
            }
            bool T_ReserveP()
            {
                return t == WorkType.type.ReservePause;
            }
            bool T_offlinePause()
            {
                return t == WorkType.type.offlinePause;
            }
            bool T_beep()
            {
                return t == WorkType.type.beep;
            }
            bool T_synCtrl()
            {
                return t == WorkType.type.synCtrl;
            }
            bool T_occZaldemex()
            {
                return t == WorkType.type.occZaldemex;
            }
            bool T_ligth()
            {
                return t == WorkType.type.ligth;
            }
            bool T_vacuum()
            {
                return t == WorkType.type.vacuum;
            }
            bool T_release()
            {
                return t == WorkType.type.release;
            }
            bool T_leakageRate()
            {
                return t == WorkType.type.leakageRate;
            }
            bool T_jam()
            {
                return t == WorkType.type.jam;
            }
            bool T_waitStart()
            {
                return t == WorkType.type.waitStart;
            }
            bool T_FinshP()
            {
                return t == WorkType.type.FinshProtect;
            }
        }

        /// <summary>
        /// Blocks only running, synCtrl, vacuum, release, leakageRate, jam and waitStart. Every
        /// other state returns true, including ligth itself, protect, pause and offline.
        /// </summary>
        public static bool AllowLight(WorkType.type t)
        {
            if (T_running() || T_synCtrl() || T_vacuum() || T_release() || T_leakageRate() || T_jam() || T_waitStart())
                return false;

            return true;

            bool T_running()
            {
                return t == WorkType.type.running;
            }
            bool T_synCtrl()
            {
                return t == WorkType.type.synCtrl;
            }
            bool T_vacuum()
            {
                return t == WorkType.type.vacuum;
            }
            bool T_release()
            {
                return t == WorkType.type.release;
            }
            bool T_leakageRate()
            {
                return t == WorkType.type.leakageRate;
            }
            bool T_jam()
            {
                return t == WorkType.type.jam;
            }
            bool T_waitStart()
            {
                return t == WorkType.type.waitStart;
            }
        }
    }
}
