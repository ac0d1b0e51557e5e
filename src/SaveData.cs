/*
 * Holds a flat record of integer and float fields and turns it into a byte array and back with
 * BinaryFormatter. ToBytes writes the whole object into a memory stream and returns its bytes.
 * FromBytes copies the bytes into a new stream and rewinds it. It then deserializes through a
 * nested binder that resolves only this class's type name.
 */
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.IO;
using UnityEngine;

/// <summary>
/// BinaryFormatter needs this attribute. Without it, Serialize throws SerializationException for
/// this type.
/// </summary>
[System.Serializable]
public class SaveData {
    /// <summary>
    /// Every field starts at 0 or 0f after this constructor.
    /// </summary>
    public SaveData() {}
    
    public int player_select;

    public int t_b;
    public int b_c;
    public int g_s;
    public int s_f_t;
    public int k_z;

    public int f_1;
    public int f_2;
    public int f_3;
    public int f_4;
    public int f_5;
    public int f_6;
    public int f_7;
    public int f_8;
    public int f_9;

    public int p_l;
    public int f_1_l;
    public int f_2_l;
    public int f_3_l;
    public int f_4_l;
    public int f_5_l;
    public int f_6_l;
    public int f_7_l;
    public int f_8_l;
    public int f_9_l;

    public float a_s;
    public float p_s;
    public float f_1_s;
    public float f_2_s;
    public float f_3_s;
    public float f_4_s;
    public float f_5_s;
    public float f_6_s;
    public float f_8_s;
    public float f_9_s;

    public float p_d;
    public float f_1_d;
    public float f_2_d;
    public float f_3_d;
    public float f_4_d;
    public float f_5_d;
    public float f_6_d;
    public float f_8_d;
    public float f_9_d;

    public int p_c;
    public int f_1_c;
    public int f_2_c;
    public int f_3_c;
    public int f_4_c;
    public int f_5_c;
    public int f_6_c;
    public int f_8_c;
    public int f_9_c;

    public int item_a;
    public int item_s;
    public int max_l;
    public float cri_d;
    
    public int item_d_p_lv;
    public int item_d_f_1_lv;
    public int item_d_f_2_lv;
    public int item_d_f_3_lv;
    public int item_d_f_4_lv;
    public int item_d_f_5_lv;
    public int item_d_f_6_lv;
    public int item_d_f_8_lv;
    public int item_d_f_9_lv;

    public int item_s_p_lv;
    public int item_s_f_1_lv;
    public int item_s_f_2_lv;
    public int item_s_f_3_lv;
    public int item_s_f_4_lv;
    public int item_s_f_5_lv;
    public int item_s_f_6_lv;
    public int item_s_f_8_lv;
    public int item_s_f_9_lv;

    public int item_c_p_lv;
    public int item_c_f_1_lv;
    public int item_c_f_2_lv;
    public int item_c_f_3_lv;
    public int item_c_f_4_lv;
    public int item_c_f_5_lv;
    public int item_c_f_6_lv;
    public int item_c_f_8_lv;
    public int item_c_f_9_lv;

    public int reward_a_d;
    public int reward_d_p;
    public int reward_c_d;
    public int reward_s_2;
    public int reward_b_2;

    public int up_kit;

    /// <summary>
    /// ToArray copies everything written to the stream, whatever the stream's current position is,
    /// so no rewind is needed before returning.
    /// </summary>
    public static byte[] ToBytes(SaveData data) {
        BinaryFormatter bf = new BinaryFormatter();
        using (var ms = new MemoryStream()) {
            bf.Serialize(ms, data);
            return ms.ToArray();
        }
    }

    public static SaveData FromBytes(byte[] data) {
        using (var ms = new MemoryStream()) {
            var formatter = new BinaryFormatter();
            formatter.Binder = new SaveDataBinder();
            // A null array fails here on data.Length. An empty array gets through, but Deserialize
            // then throws SerializationException on the empty stream.
            ms.Write(data, 0, data.Length);
            // Write leaves the position at the end of the data. Without this rewind, Deserialize
            // would start reading at the end and fail.
            ms.Seek(0, SeekOrigin.Begin);
            
            // Each type name the stream refers to goes through SaveDataBinder. A payload naming
            // any other type therefore throws SerializationException before the cast is reached.
            var result = (SaveData)formatter.Deserialize(ms);
            return result;
        }
    }

    private sealed class SaveDataBinder : SerializationBinder {
        public override System.Type BindToType(string assemblyName, string typeName) {
            // Only the full type name is compared and assemblyName is ignored. Bytes written under
            // a different assembly name still load if the name is "SaveData".
            if (typeName == typeof(SaveData).FullName) {
                return typeof(SaveData);
            }
            throw new SerializationException("Unexpected type in save data: " + typeName);
        }
    }
}
