/*
 * Models a light curve as eight shape points joined by straight lines: it ramps from yMin up to
 * yMax around the disappearance time, holds yMax, then ramps back to yMin around the reappearance
 * time. Callers set the seven parameters through the write-only properties, call CalcShapePoints,
 * and only then read GetXshape, GetYshape or Yvalue, which all use the point arrays it fills.
 */
using System.Windows.Forms;
using ZedGraph;
using System.Drawing;

namespace OccRecover
{
    class IntegratedLightCurve
    {
 
         private double yMax; //Y-max
       
        
        public double SetA
        {
             set {this.yMax=value;}
        }
        
        private double yMin; //Y-min
        public double SetB
        {
            set { this.yMin = value; }
        }
        
        private double disappearance; //Inicio em fluxo total
        public double SetD
        {
            set { this.disappearance = value; }
        }
        
        private double reappearance;  //Fim em fluxo total [e 50%]
        public double SetR
        {
            set { this.reappearance = value; }
        }
        private double tranD; //transition zone in the start of occultation
        public double SetTranD
        {
            set { this.tranD = value; }
        }
        private double tranR; //Transition zone in the end
        public double SetTranR
        {
            set { this.tranR = value; }
        }
        private double delta;//width
        public double SetDelta
        {
            set { this.delta = value; }
        }

        /// <summary>
        /// Indices 0 to 3 hold the disappearance ramp and 4 to 7 the reappearance ramp; x values
        /// ascend when tranD, tranR and delta are not negative.
        /// </summary>
        double[] shapePointx= new double[8];
        double[] shapePointy = new double[8];
        public IntegratedLightCurve()
        {
               
        }

        /// <summary>
        /// Each ramp spans delta*(1+tran) and is centred on its event time, because pc and pe are
        /// half that span.
        /// </summary>
        public void CalcShapePoints()
        {
           double pc = delta*(1 + tranD) / 2;
            double pe=delta*(1+tranR)/2;
            // inter is negative when yMax exceeds yMin, so adding inter pulls a value from yMax
            // down toward yMin.
            double inter=yMin-yMax;

            //start
            if (tranD <= 1)
            {
            //convention Point 0: y (-[width-out(1)-inner]/2,b)
            shapePointx [0]=disappearance-pc;
            // With delta=2, tranD=0.5 and disappearance=10, pc=1.5 and x runs 8.5, 9.5, 10.5,
            // 11.5; with yMin=0 and yMax=1, y runs 0, 0.25, 0.75, 1.
            shapePointx [1] = disappearance + tranD*delta - pc;
            shapePointx [2] = disappearance+delta-pc;
            shapePointx [3] = disappearance+delta+tranD*delta-pc;
            
            shapePointy[0] = yMin;
            shapePointy[1] =inter*(1-(tranD/2))+yMax;
            shapePointy[2] = inter*(tranD / 2) + yMax;
            shapePointy[3] = yMax;
            }
            else
            {
                // When tranD exceeds 1, delta and tranD*delta swap places so x stays ascending;
                // with tranD=2, delta=2 and disappearance=10, x runs 7, 9, 11, 13.
                shapePointx[0] = disappearance - pc;
                shapePointx[1] = disappearance + delta - pc;
                shapePointx[2] = disappearance + tranD * delta - pc;
                shapePointx[3] = disappearance + delta + tranD * delta - pc;

                shapePointy[0] = yMin;
                // The first and last segments each cover 1/(2*tranD) of the rise, so tranD=2 gives
                // y values 0.25 and 0.75 for yMin=0, yMax=1.
                shapePointy[1] = yMin - inter / (2 * tranD) ;
                shapePointy[2] = yMax +inter / (2 * tranD);
                shapePointy[3] = yMax;
            }
            //end
            if (tranR <= 1)
            {
            shapePointx [4]=reappearance-pe;
            shapePointx [5] = reappearance+tranR*delta-pe;
            shapePointx [6] = reappearance+delta-pe;
            shapePointx [7] = reappearance+delta+tranR*delta-pe;

            // The y values are filled in reverse, mirroring the disappearance ramp so the curve
            // falls from yMax at point 4 to yMin at point 7.
            shapePointy[7] = yMin;
            shapePointy[6] = inter*(1 - (tranR / 2)) + yMax;
            shapePointy[5] = inter*(tranR / 2) + yMax;
            shapePointy[4] = yMax;           
            }
            else
            {
                shapePointx[4] = reappearance - pe;
                shapePointx[5] = reappearance + delta - pe;
                shapePointx[6] = reappearance + tranR * delta- pe;
                shapePointx[7] = reappearance + delta + tranR * delta - pe;

                shapePointy[7] = yMin;
                shapePointy[6] = yMin - inter / (2 * tranR);
                shapePointy[5] = yMax + inter / (2 * tranR);
                shapePointy[4] = yMax;           
            }
        }

        public double GetXshape(int i)
        {
            return shapePointx[i];
        }
        public double GetYshape(int i)
        {
           return shapePointy[i];
        }
       

        /// <summary>
        /// Outside the span of the eight points the result is yMin; inside it is the straight line
        /// between the two points that bracket x.
        /// </summary>
        public double Yvalue(double x)
        {
            int i = 0;
            
            if(x<=shapePointx[0])
            {
                    return yMin;
            }
            else if(x>shapePointx[7])
            {
                    return yMin;
            }
            else
            {
                i = 1;
                // The loop stops at the first point whose x is not less than the input; the
                // earlier check that x is at most the last x means this happens by index 7.
                for(;i<8;i++ )
                {
                    if(x<=shapePointx[i])
                        break;
                }
                // This is ordinary linear interpolation: x equal to shapePointx[i-1] gives
                // shapePointy[i-1], and x equal to shapePointx[i] gives shapePointy[i].
                double grad = (shapePointy[i - 1] - shapePointy[i]) / (shapePointx[i] - shapePointx[i - 1]);
                return shapePointy[i - 1] - grad * (x - shapePointx[i - 1]);
                    
            
            }
        }

    }
}
