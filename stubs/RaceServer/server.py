# Stand-in for the game's hiscore server: keeps each name's best time and line per track in memory and answers
# NetworkHiscores in plain text. python3 server.py PORT (0: a free one) listens on 127.0.0.1 and prints the port.
import sys, urllib.parse
from http.server import BaseHTTPRequestHandler, HTTPServer

LEAGUES = ['World', 'Europe', 'America', 'Asia']
best = {}


class Handler(BaseHTTPRequestHandler):
    def do_POST(self):
        f = dict(urllib.parse.parse_qsl(self.rfile.read(int(self.headers['Content-Length'])).decode()))
        runs, name, league = best.setdefault(f['track'], {}), f['name'], LEAGUES[int(f['league'])]
        if 'line' in f:
            if float(f['time']) < runs.get(name, [1e9])[0]:
                runs[name] = (float(f['time']), league, f['line'])
            me = runs[name][:2] + (name,)
            times = sorted(v[:2] + (n,) for n, v in runs.items())
            top = [e for e in times if league in ('World', e[1])]
            reply = '%d\t%d\t%g\t%s\t%s\n' % (times.index(me) + 1, top.index(me) + 1, 100.0 * sum(e[0] > me[0] for e in times) / len(times), league, league)
            reply += '\t'.join('%s %d:%05.2f' % (n, t // 60, t % 60) for t, l, n in top[:5])
        else:
            near = sorted((abs(v[0] - float(f['besttime'])), v[0], v[2]) for n, v in runs.items() if n != name)
            reply = '%g\t%s' % near[0][1:] if near else ''
        self.send_response(200)
        self.end_headers()
        self.wfile.write(reply.encode())


server = HTTPServer(('127.0.0.1', int(sys.argv[1])), Handler)
print(server.server_port, flush=True)
server.serve_forever()
