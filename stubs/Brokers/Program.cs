// Starts the plain broker stand-ins on 127.0.0.1 until Enter or end of input:
//   mono Brokers.exe [kafkaPort=9092] [mqttPort=1883]
using System;
using System.Threading;

static class Program
{
    static void Main(string[] args)
    {
        int kafkaPort = args.Length > 0 ? int.Parse(args[0]) : 9092;
        int mqttPort = args.Length > 1 ? int.Parse(args[1]) : 1883;
        using (KafkaNet.KafkaBrokerStandIn kafka = new KafkaNet.KafkaBrokerStandIn(kafkaPort))
        using (MQTTnet.Server.MqttBrokerStandIn mqtt = new MQTTnet.Server.MqttBrokerStandIn(mqttPort))
        {
            kafka.Start();
            mqtt.Start();
            Console.WriteLine("Kafka stand-in on 127.0.0.1:{0}, MQTT stand-in on 127.0.0.1:{1}", kafka.Port, mqtt.Port);
            if (Console.In.ReadLine() == null) Thread.Sleep(Timeout.Infinite);
        }
    }
}
