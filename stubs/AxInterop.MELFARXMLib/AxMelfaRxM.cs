// Stand-in for the MELFA RxM ActiveX control (AxMELFARXMLib.AxMelfaRxM, whose real Windows Forms
// wrapper is in AxInterop.MELFARXMLib/) together with its communication server and a robot
// controller, none of which can run here. It is a plain Control with only the members CalibCore
// calls, talking to one simulated controller that every instance in the process shares, as the real
// communication server is one process for all its clients.
//
// The simulated controller keeps parameters VSCALB1..8 (12 numbers each, zero at first) and the
// robot's current position X, Y, Z, A, B, C, L1, L2, FL1, FL2, and answers these messages:
//   0x12d read parameters   "1\n1\nVSCALBn"                  -> "1\n1\nVSCALBn\n12\nREAL\nv1,...,v12"
//   0x12e write parameters  "1\n1\nVSCALBn\nv1,...,v12"       -> "1\n1\nVSCALBn"
//   0xd2  get positions     "-1\n1"                          -> 24 lines: FL1, FL2 at lines 10, 11 and
//                                                                X, Y, Z, A, B, C, L1, L2 at lines 15 to 22
//                                                                (the other lines are not read and carry 0)
//   111   direct execution  "slot\nMOV (x,y,z,a,b,c,l1,l2)(fl1,fl2)" or MVS -> "slot"; the robot is then there
// RequestService and RequestServiceM return 0 when the request is taken, -1 when the server is not
// running and -2 for a request the controller does not understand; neither is then answered.
// An answer is queued and MsgRecvEvent is raised later on the UI thread of the instance that asked;
// GetRecvData hands out the next answer and returns 1, or 0 when none is waiting.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace AxMELFARXMLib
{
	public class AxMelfaRxM : Control, ISupportInitialize
	{
		const int MID_GetPositions = 0xd2;
		const int MID_ReadParameters = 0x12d;
		const int MID_WriteParameters = 0x12e;
		const int MID_DirectExecution = 111;

		// The simulated controller, shared by every instance.
		static bool serverLive;
		static readonly double[][] parameters = Enumerable.Range(0, 8).Select(i => new double[12]).ToArray();
		static readonly double[] position = { 300, 0, 450, 180, 0, 180, 0, 0 };	// X, Y, Z, A, B, C, L1, L2
		static readonly int[] flags = { 7, 0 };											// FL1, FL2

		readonly Queue<KeyValuePair<int, string>> answers = new Queue<KeyValuePair<int, string>>();
		readonly Timer delivery = new Timer();
		int eventsOwed;

		public AxMelfaRxM()
		{
			delivery.Interval = 10;
			delivery.Tick += Deliver;
		}

		public event EventHandler MsgRecvEvent;

		public AxHost.State OcxState { get; set; }

		public void BeginInit()
		{
		}

		public void EndInit()
		{
		}

		public bool ServerLive()
		{
			return serverLive;
		}

		public bool ServerStart()
		{
			serverLive = true;
			return true;
		}

		public bool ServerKill()
		{
			serverLive = false;
			return true;
		}

		public int RequestService(int msgID, int length, string data, int display, int cycle)
		{
			return RequestServiceM(1, msgID, length, data, display, cycle, 0);
		}

		// One controller is simulated, so every robot ID reaches the same one.
		public int RequestServiceM(int robotID, int msgID, int length, string data, int display, int cycle, int priority)
		{
			if (!serverLive)
			{
				return -1;
			}
			var answer = Answer(msgID, data.Substring(0, Math.Min(length, data.Length)));
			if (answer == null)
			{
				return -2;
			}
			answers.Enqueue(new KeyValuePair<int, string>(msgID, answer));
			eventsOwed++;
			delivery.Start();
			return 0;
		}

		public int GetRecvData(ref int msgID, ref string data, ref int status, ref int error)
		{
			if (answers.Count == 0)
			{
				return 0;
			}
			var answer = answers.Dequeue();
			msgID = answer.Key;
			data = answer.Value;
			status = 0;
			error = 0;
			return 1;
		}

		void Deliver(object sender, EventArgs e)
		{
			delivery.Stop();
			var count = eventsOwed;
			eventsOwed = 0;
			for (var i = 0; i < count; i++)
			{
				var handler = MsgRecvEvent;
				if (handler != null)
				{
					handler(this, EventArgs.Empty);
				}
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				delivery.Dispose();
			}
			base.Dispose(disposing);
		}

		// The controller's answer to one request, or null when it does not understand it.
		static string Answer(int msgID, string request)
		{
			var lines = request.Split('\n');
			switch (msgID)
			{
				case MID_ReadParameters:
				{
					var values = Parameter(lines);
					if (values == null)
					{
						return null;
					}
					return string.Join("\n", "1", "1", lines[2], "12", "REAL", string.Join(",", values.Select(Format)));
				}
				case MID_WriteParameters:
				{
					var values = Parameter(lines);
					var numbers = lines.Length > 3 ? Numbers(lines[3]) : null;
					if (values == null || numbers == null || numbers.Length != values.Length)
					{
						return null;
					}
					numbers.CopyTo(values, 0);
					return string.Join("\n", "1", "1", lines[2]);
				}
				case MID_GetPositions:
				{
					var answer = Enumerable.Repeat("0", 24).ToArray();
					answer[10] = flags[0].ToString(CultureInfo.InvariantCulture);
					answer[11] = flags[1].ToString(CultureInfo.InvariantCulture);
					for (var i = 0; i < position.Length; i++)
					{
						answer[15 + i] = Format(position[i]);
					}
					return string.Join("\n", answer);
				}
				case MID_DirectExecution:
				{
					var match = Regex.Match(request, @"^(\d+)\n(MOV|MVS) \(([^()]*)\)\(([^()]*)\)$");
					var target = match.Success ? Numbers(match.Groups[3].Value) : null;
					var targetFlags = match.Success ? Numbers(match.Groups[4].Value) : null;
					if (target == null || target.Length != position.Length || targetFlags == null || targetFlags.Length != flags.Length)
					{
						return null;
					}
					target.CopyTo(position, 0);
					flags[0] = (int)targetFlags[0];
					flags[1] = (int)targetFlags[1];
					return match.Groups[1].Value;
				}
			}
			return null;
		}

		// The values of parameter VSCALBn named at lines[2], or null for any other name.
		static double[] Parameter(string[] lines)
		{
			var match = lines.Length > 2 ? Regex.Match(lines[2], @"^VSCALB([1-8])$") : Match.Empty;
			return match.Success ? parameters[int.Parse(match.Groups[1].Value) - 1] : null;
		}

		static double[] Numbers(string csv)
		{
			var numbers = new List<double>();
			foreach (var item in csv.Split(','))
			{
				double number;
				if (!double.TryParse(item.Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out number))
				{
					return null;
				}
				numbers.Add(number);
			}
			return numbers.ToArray();
		}

		static string Format(double number)
		{
			return number.ToString("R", CultureInfo.InvariantCulture);
		}
	}
}
