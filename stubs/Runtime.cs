// Stands in for the eCLR runtime: started with ROT_VELOCITY ROT_ACCEL, it scans PLAYER_SWING once for
// each line of NAME=VALUE inputs read, and prints PLAYER_ROT's position.
using System;

namespace System.Iec61131Lib {
	public class FUNCTION_BLOCK : Attribute
	{
	}
}

namespace ProConOS_eCLR {
	public struct __CSS
	{
	}
	
	public static class Runtime
	{
		static object Allocate(Type type)
		{
			object block = Activator.CreateInstance(type);
			foreach (var field in type.GetFields())
			{
				if (field.IsDefined(typeof(System.Iec61131Lib.FUNCTION_BLOCK), false))
				{
					field.SetValue(block, Allocate(field.FieldType));
				}
			}
			return block;
		}
		
		public static unsafe void Main(string[] args)
		{
			ResGlobalVars.__R->ROT_VELOCITY = double.Parse(args[0]);
			ResGlobalVars.__R->ROT_ACCEL = double.Parse(args[1]);
			var swing = (PLAYER_SWING)Allocate(typeof(PLAYER_SWING));
			swing.PLAYER_ROT = new AXIS_REF();
			swing.rctor();
			swing.__Init();
			string line;
			while ((line = Console.ReadLine()) != null)
			{
				foreach (var entry in line.Split(' ', StringSplitOptions.RemoveEmptyEntries))
				{
					var pair = entry.Split('=');
					var field = typeof(PLAYER_SWING).GetField(pair[0]);
					field.SetValue(swing, Convert.ChangeType(pair[1], field.FieldType));
				}
				swing.__Process();
				Console.WriteLine(swing.PLAYER_ROT.Position);
			}
		}
	}
}
