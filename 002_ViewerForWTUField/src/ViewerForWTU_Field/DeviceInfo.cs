/*
 * Carries one device's model name, a comment, the profile count limit, the active profile index
 * and its profile list. Callers fill Profiles, then read it back whole or ask for the positions of
 * profiles flagged as current mode.
 */
using System.Collections.Generic;
using AlleFen.CameraControlLibrary;

namespace WTU_Field
{
   public class DeviceInfo
   {
         public List<MSTRUCT_WS_PROFILE> Profiles { get; set; } = new List<MSTRUCT_WS_PROFILE>();

      /// <summary>
      /// 機種名
      /// </summary>
      public string ModelName { get; set; }

      /// <summary>
      /// "PairingTool for NX Field"と一致したら一応OKとして付けている
      /// </summary>
      public string Comment { get; set; }

      /// <summary>
      /// ProfileNumber
      /// </summary>
      public uint MaxProfileNum { get; set; }

      public uint ActiveProfileIndex { get; set; }

      /// <summary>
      /// カメラのメモリにあるプロファイルを取得する。
      /// </summary>
      /// <returns>プロファイル一覧</returns>
      public List<MSTRUCT_WS_PROFILE> GetProfiles()
      {
         // Returns the stored list itself, so changes made through it show up in Profiles.
         return Profiles;
      }
      public List<uint> GetCameraControlProfileIndexies()
      {
         List<uint> profiles = new List<uint>();
         uint idx = 0;
         // Positions are zero-based, e.g. modes 0,1,1 give 1 and 2; an empty list gives an empty
         // result.
         foreach (var profile in Profiles)
         {
            if (profile.bCurrentMode == 1)
            {
               profiles.Add(idx);
            }
            idx++;
         }
         return profiles;
      }
   }

}
